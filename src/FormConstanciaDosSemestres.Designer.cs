using System;
using System.Linq;

namespace ConstanciaDosSemestres
{
    public partial class FormConstanciaDosSemestres : System.Windows.Forms.Form
    {
        object oMissing = System.Reflection.Missing.Value;
        object oEndOfDoc = "\\endofdoc";

        string CADENA_CONEXION = "";

        decimal CLAVE_UNICA = 0;
        decimal GENERACION = 0;
        string CLAVE_CARRERA = "";
        decimal CLAVE_PLAN_ESTUDIOS = 0;
        short CLAVE_AREA_ESPECIALIZACION = 0;

        string EL_ALUMNO = "";
        string NOMBRE_DEL_ALUMNO = "";
        string NO_MATRICULA = "";
        string DIA_DE_INGRESO = "";
        string MES_DE_INGRESO = "";
        string ANO_DE_INGRESO = "";

        string NIVEL_ACTUAL = "";
        string NIVEL_APROBADO_1 = "";
        string NIVEL_APROBADO_2 = "";

        string NOMBRE_CARRERA = "";

        string PROMEDIO_ANUAL_NUMERO = "";
        string PROMEDIO_ANUAL_LETRA = "";

        string DESC_PERIODO_1 = "";
        string AÑO_PERIODO_1 = "";
        string PROMEDIO_PERIODO_1_NUMERO = "";
        string PROMEDIO_PERIODO_1_LETRA = "";

        string DESC_PERIODO_2 = "";
        string AÑO_PERIODO_2 = "";
        string PROMEDIO_PERIODO_2_NUMERO = "";
        string PROMEDIO_PERIODO_2_LETRA = "";

        string SEMESTRE_ACTUAL_LETRA = "";
        string PERIODO_SEMESTRE_ACTUAL_LETRA_Y_NUMEROS = "";
        string CICLO_ESCOLAR_ACTUAL = "";

        string FECHA_ACTUAL_DIA_CON_LETRA = "";

        string CARGO_1 = "";
        string AUTORIDAD_1 = "";
        string CARGO_2 = "";
        string AUTORIDAD_2 = "";

        string RECIBO = "";

        System.Data.DataTable LISTA_MATERIAS_PERIODO_1 = new System.Data.DataTable();
        System.Data.DataTable LISTA_MATERIAS_PERIODO_2 = new System.Data.DataTable();

        Microsoft.Office.Interop.Word._Document oDoc;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cadena_conexion"></param>
        /// <param name="clave_unica"></param>
        /// <param name="generacion"></param>
        /// <param name="clave_carrera"></param>
        /// <param name="clave_plan_estudios"></param>
        /// <param name="clave_area_especializacion"></param>
        public FormConstanciaDosSemestres(string cadena_conexion, decimal clave_unica, decimal generacion, string clave_carrera, decimal clave_plan_estudios, short clave_area_especializacion)
        {
            InitializeComponent();

            CADENA_CONEXION = cadena_conexion;

            CLAVE_UNICA = clave_unica;
            GENERACION = generacion;
            CLAVE_CARRERA = clave_carrera;
            CLAVE_PLAN_ESTUDIOS = clave_plan_estudios;
            CLAVE_AREA_ESPECIALIZACION = clave_area_especializacion;

            cambiaCadenasDeConexion();

            FormNoRecibo f_recibo = new FormNoRecibo();
            f_recibo.ShowDialog();

            RECIBO = f_recibo.NUMERO_RECIBO;
        }

        /// <summary>
        /// Al cargar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormConstanciaDosSemestres_Load(object sender, EventArgs e)
        {
            if (RECIBO != "")
            {
                this.Opacity = 1.0d;
                this.timerIniciaProceso.Start();
            }
            else
                this.timerTerminaProceso.Start();
        }
        /// <summary>
        /// Termina el proceso al terminar la cuenta regresiva
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTerminaProceso_Tick(object sender, EventArgs e)
        {
            this.timerTerminaProceso.Stop();
            this.Close();
        }
        /// <summary>
        /// Inicia el proceso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerIniciaProceso_Tick(object sender, EventArgs e)
        {
            this.timerIniciaProceso.Stop();

            if (obtenDatosParaConstancia())
            {
                cargaPlantilla();
                llenaConstancia();
            }

            this.Close();
        }

        #region Refrescar Cadenas de Conexiones

        private void cambiaCadenasDeConexion()
        {
            datosAlumnoTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            listaDeMateriasTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            nivelActualTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            ciclosEscolaresTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            ultimosCiclosEscolaresTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            ingresoCarreraTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            autoridadTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            facultadTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
        }

        #endregion

        /// <summary>
        /// Obtiene todos los datos necesarios para la Constancia
        /// </summary>
        /// <returns></returns>
        private bool obtenDatosParaConstancia()
        {
            System.Data.DataTable datosAlumno = datosAlumnoTableAdapter.GetData(CLAVE_UNICA, GENERACION, CLAVE_CARRERA, CLAVE_PLAN_ESTUDIOS);

            if (datosAlumno.Rows[0]["sexo"].ToString().Trim() == "M")
                EL_ALUMNO = "el alumno";
            else
                EL_ALUMNO = "la alumna";

            NOMBRE_DEL_ALUMNO = datosAlumno.Rows[0]["nombre_alumno"].ToString();
            NO_MATRICULA = datosAlumno.Rows[0]["clave_unica"].ToString();

            System.Data.DataTable ingresoCarrera = ingresoCarreraTableAdapter.GetData(string.Concat(GENERACION.ToString(),"-",(GENERACION+1).ToString()));

            if (ingresoCarrera.Rows.Count > 0)
            {
                this.DIA_DE_INGRESO = ingresoCarrera.Rows[0]["inicio_semestre"].ToString().Split(new char[] { ' ', '/' })[0];
                this.MES_DE_INGRESO = obtenMes(ingresoCarrera.Rows[0]["inicio_semestre"].ToString().Split(new char[] { ' ', '/' })[1]);
                this.ANO_DE_INGRESO = ingresoCarrera.Rows[0]["inicio_semestre"].ToString().Split(new char[] { ' ', '/' })[2];
            }

            System.Data.DataTable nivelActual = nivelActualTableAdapter.GetData(CLAVE_UNICA);

            if (nivelActual.Rows.Count == 0)
                return false;

            obtenNiveles(nivelActual.Rows[0]["nivel"].ToString(), ref NIVEL_ACTUAL, ref NIVEL_APROBADO_1, ref NIVEL_APROBADO_2);
            NOMBRE_CARRERA = datosAlumno.Rows[0]["carrera"].ToString().Trim();
            CalcularAlumnosDatosFacultad.FCalcular oClase = new CalcularAlumnosDatosFacultad.FCalcular();
            string CLAVE_CICLO_ESCOLAR_ACTUAL = "";
            string PERIODO_ACTUAL = "";
            string CICLO_ESCOLAR_APROBADO_1 = "";
            string PERIODO_APROBADO_1 = "";
            string CICLO_ESCOLAR_APROBADO_2 = "";
            string PERIODO_APROBADO_2 = "";
            string AUXILIAR_PROMEDIO = "";
            obtenCiclosEscolares(ref CLAVE_CICLO_ESCOLAR_ACTUAL, ref PERIODO_ACTUAL,
                ref CICLO_ESCOLAR_APROBADO_2, ref PERIODO_APROBADO_2,
                ref CICLO_ESCOLAR_APROBADO_1, ref PERIODO_APROBADO_1);
            oClase.Calcula_PromedioxPeriodo(CADENA_CONEXION, CLAVE_UNICA.ToString(), datosAlumno.Rows[0]["clave_carrera"].ToString(), CICLO_ESCOLAR_APROBADO_1, Convert.ToInt16(datosAlumno.Rows[0]["clave_plan_estudios"].ToString()), PERIODO_APROBADO_1, false, ref AUXILIAR_PROMEDIO, CLAVE_AREA_ESPECIALIZACION);
            
            try
            {
                AUXILIAR_PROMEDIO = Math.Round(Convert.ToDecimal(AUXILIAR_PROMEDIO), 2).ToString();
            }
            catch { }

            if (!AUXILIAR_PROMEDIO.Contains('.'))
                AUXILIAR_PROMEDIO += ".00";

            string AUXILIAR_PROMEDIO_2 = "";
            oClase.Calcula_PromedioxPeriodo(CADENA_CONEXION, CLAVE_UNICA.ToString(), datosAlumno.Rows[0]["clave_carrera"].ToString(), CICLO_ESCOLAR_APROBADO_2, Convert.ToInt16(datosAlumno.Rows[0]["clave_plan_estudios"].ToString()), PERIODO_APROBADO_2, false, ref AUXILIAR_PROMEDIO_2, CLAVE_AREA_ESPECIALIZACION);
            try
            {
                AUXILIAR_PROMEDIO_2 = Math.Round(Convert.ToDecimal(AUXILIAR_PROMEDIO_2), 2).ToString();
            }
            catch { }

            if (!AUXILIAR_PROMEDIO_2.Contains('.'))
                AUXILIAR_PROMEDIO_2 += ".00";
            decimal fPromedioAnual = (Convert.ToDecimal(AUXILIAR_PROMEDIO) + Convert.ToDecimal(AUXILIAR_PROMEDIO_2)) / 2;
            fPromedioAnual = Math.Round(fPromedioAnual, 2);
            string PROMEDIO = fPromedioAnual.ToString();
            if (!PROMEDIO.Contains('.'))
                PROMEDIO += ".00";

            PROMEDIO_ANUAL_NUMERO = fPromedioAnual.ToString();
            PROMEDIO_ANUAL_LETRA = obtenPromedioEnLetra(PROMEDIO);
            DESC_PERIODO_1 = (PERIODO_APROBADO_1 == "S1" ? "Agosto - Diciembre" : "Enero - Junio");
            AÑO_PERIODO_1 = (PERIODO_APROBADO_1 == "S1" ? CICLO_ESCOLAR_APROBADO_1.Split('-')[0] : CICLO_ESCOLAR_APROBADO_1.Split('-')[1]);
            PROMEDIO_PERIODO_1_NUMERO = AUXILIAR_PROMEDIO;
            PROMEDIO_PERIODO_1_LETRA = obtenPromedioEnLetra(AUXILIAR_PROMEDIO);
            DESC_PERIODO_2 = (PERIODO_APROBADO_2 == "S1" ? "Agosto - Diciembre" : "Enero - Junio");
            AÑO_PERIODO_2 = (PERIODO_APROBADO_2 == "S1" ? CICLO_ESCOLAR_APROBADO_2.Split('-')[0] : CICLO_ESCOLAR_APROBADO_2.Split('-')[1]);
            PROMEDIO_PERIODO_2_NUMERO = AUXILIAR_PROMEDIO_2;
            PROMEDIO_PERIODO_2_LETRA = obtenPromedioEnLetra(AUXILIAR_PROMEDIO_2);
            SEMESTRE_ACTUAL_LETRA = NIVEL_ACTUAL;
            PERIODO_SEMESTRE_ACTUAL_LETRA_Y_NUMEROS = (PERIODO_ACTUAL == "S1" ? "Agosto - Diciembre" : "Enero - Junio");
            CICLO_ESCOLAR_ACTUAL = CLAVE_CICLO_ESCOLAR_ACTUAL;
            FECHA_ACTUAL_DIA_CON_LETRA = ajustaDiaFecha(DateTime.Now.ToLongDateString());
            System.Data.DataTable autoridad = autoridadTableAdapter.GetData(DateTime.Now);
            if (autoridad.Rows.Count > 0)
            {
                for (int index = 0; index < autoridad.Rows.Count; index++)
                {
                    if (autoridad.Rows[index]["id_autoridad_cargo"].ToString() == "7") 
                    {
                        CARGO_1 = autoridad.Rows[index]["nombre_autoridad_cargo"].ToString();
                        AUTORIDAD_1 = autoridad.Rows[index]["nombre_autoridad"].ToString();
                    }
                    else if (autoridad.Rows[index]["id_autoridad_cargo"].ToString() == "9") 
                    {
                        CARGO_2 = autoridad.Rows[index]["nombre_autoridad_cargo"].ToString();
                        AUTORIDAD_2 = autoridad.Rows[index]["nombre_autoridad"].ToString();
                    }
                }
            }
            LISTA_MATERIAS_PERIODO_1 = listaDeMateriasTableAdapter.GetData(CLAVE_UNICA, CICLO_ESCOLAR_APROBADO_1, PERIODO_APROBADO_1, CLAVE_PLAN_ESTUDIOS, CLAVE_CARRERA);
            LISTA_MATERIAS_PERIODO_2 = listaDeMateriasTableAdapter.GetData(CLAVE_UNICA, CICLO_ESCOLAR_APROBADO_2, PERIODO_APROBADO_2, CLAVE_PLAN_ESTUDIOS, CLAVE_CARRERA);
            return true;
        }

        private string ajustaDiaFecha(string fecha)
        {
            string DIA = "";
            if (fecha.Split(new char[] { ' ' })[1] == "1") DIA = "primero";
            else if (fecha.Split(new char[] { ' ' })[1] == "2") DIA = "dos";
            else if (fecha.Split(new char[] { ' ' })[1] == "3") DIA = "tres";
            else if (fecha.Split(new char[] { ' ' })[1] == "4") DIA = "cuatro";
            else if (fecha.Split(new char[] { ' ' })[1] == "5") DIA = "cinco";
            else if (fecha.Split(new char[] { ' ' })[1] == "6") DIA = "seis";
            else if (fecha.Split(new char[] { ' ' })[1] == "7") DIA = "siete";
            else if (fecha.Split(new char[] { ' ' })[1] == "8") DIA = "ocho";
            else if (fecha.Split(new char[] { ' ' })[1] == "9") DIA = "nueve";
            else if (fecha.Split(new char[] { ' ' })[1] == "10") DIA = "diez";
            else if (fecha.Split(new char[] { ' ' })[1] == "11") DIA = "once";
            else if (fecha.Split(new char[] { ' ' })[1] == "12") DIA = "doce";
            else if (fecha.Split(new char[] { ' ' })[1] == "13") DIA = "trece";
            else if (fecha.Split(new char[] { ' ' })[1] == "14") DIA = "catorce";
            else if (fecha.Split(new char[] { ' ' })[1] == "15") DIA = "quince";
            else if (fecha.Split(new char[] { ' ' })[1] == "16") DIA = "dieciséis";
            else if (fecha.Split(new char[] { ' ' })[1] == "17") DIA = "diecisiete";
            else if (fecha.Split(new char[] { ' ' })[1] == "18") DIA = "dieciocho";
            else if (fecha.Split(new char[] { ' ' })[1] == "19") DIA = "diecinueve";
            else if (fecha.Split(new char[] { ' ' })[1] == "20") DIA = "veinte";
            else if (fecha.Split(new char[] { ' ' })[1] == "21") DIA = "veintiuno";
            else if (fecha.Split(new char[] { ' ' })[1] == "22") DIA = "veintidós";
            else if (fecha.Split(new char[] { ' ' })[1] == "23") DIA = "veintitrés";
            else if (fecha.Split(new char[] { ' ' })[1] == "24") DIA = "veinticuatro";
            else if (fecha.Split(new char[] { ' ' })[1] == "25") DIA = "veinticinco";
            else if (fecha.Split(new char[] { ' ' })[1] == "26") DIA = "veintiséis";
            else if (fecha.Split(new char[] { ' ' })[1] == "27") DIA = "veintisiete";
            else if (fecha.Split(new char[] { ' ' })[1] == "28") DIA = "veintiocho";
            else if (fecha.Split(new char[] { ' ' })[1] == "29") DIA = "veintinueve";
            else if (fecha.Split(new char[] { ' ' })[1] == "30") DIA = "treinta";
            else if (fecha.Split(new char[] { ' ' })[1] == "31") DIA = "treintaiuno";
            return fecha.Replace(" "+fecha.Split(new char[] { ' ' })[1]+" ", " "+DIA+" ");
        }
        private void cargaPlantilla()
        {
            Microsoft.Office.Interop.Word._Application oWord = null;
            oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = true;
            object oTrue = true;

            object templatePathObj = System.IO.Directory.GetCurrentDirectory() + @"\ConstanciaDeDosUltimosSemestres.docx";

            oDoc = oWord.Documents.Open(ref templatePathObj,
                                        ref oMissing, ref oTrue, ref oMissing, ref oMissing, ref oMissing,
                                        ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                        ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }
        /// <summary>
        /// Llena cada marcador de la plantilla con su valor
        /// </summary>
        private void llenaConstancia()
        {
            llenaMarcador("EL_ALUMNO", EL_ALUMNO);
            llenaMarcador("NOMBRE_DEL_ALUMNO", NOMBRE_DEL_ALUMNO);
            llenaMarcador("NO_MATRICULA", NO_MATRICULA);
            llenaMarcador("NOMBRE_CARRERA", NOMBRE_CARRERA);
            llenaMarcador("DIA_DE_INGRESO", DIA_DE_INGRESO);
            llenaMarcador("MES_DE_INGRESO", MES_DE_INGRESO);
            llenaMarcador("ANO_DE_INGRESO", ANO_DE_INGRESO);
            llenaMarcador("SEMESTRE_ACTUAL_LETRA", SEMESTRE_ACTUAL_LETRA);
            llenaMarcador("PERIODO_SEMESTRE_ACTUAL_LETRA_Y_NUMEROS", PERIODO_SEMESTRE_ACTUAL_LETRA_Y_NUMEROS);
            llenaMarcador("CICLO_ESCOLAR_ACTUAL", CICLO_ESCOLAR_ACTUAL);
            llenaMarcador("NIVEL_APROBADO_1", NIVEL_APROBADO_1);
            llenaMarcador("DESC_PERIODO_1", DESC_PERIODO_1);
            llenaMarcador("AÑO_PERIODO_1", AÑO_PERIODO_1);
            llenaMarcador("PROMEDIO_PERIODO_1_NUMERO", PROMEDIO_PERIODO_1_NUMERO);
            llenaMarcador("PROMEDIO_PERIODO_1_LETRA", PROMEDIO_PERIODO_1_LETRA);
            llenaMarcador("LISTA_MATERIAS_PERIODO_1", obtenListaDeMaterias(LISTA_MATERIAS_PERIODO_1));
            llenaMarcador("NIVEL_APROBADO_2", NIVEL_APROBADO_2);
            llenaMarcador("DESC_PERIODO_2", DESC_PERIODO_2);
            llenaMarcador("AÑO_PERIODO_2", AÑO_PERIODO_2);
            llenaMarcador("PROMEDIO_PERIODO_2_NUMERO", PROMEDIO_PERIODO_2_NUMERO);
            llenaMarcador("PROMEDIO_PERIODO_2_LETRA", PROMEDIO_PERIODO_2_LETRA);
            llenaMarcador("LISTA_MATERIAS_PERIODO_2", obtenListaDeMaterias(LISTA_MATERIAS_PERIODO_2));
            llenaMarcador("PROMEDIO_ANUAL_NUMERO", PROMEDIO_ANUAL_NUMERO);
            llenaMarcador("PROMEDIO_ANUAL_LETRA", PROMEDIO_ANUAL_LETRA);
            llenaMarcador("RECIBO", RECIBO);
            llenaMarcador("FECHA_ACTUAL_DIA_CON_LETRA", FECHA_ACTUAL_DIA_CON_LETRA);
            llenaMarcador("CARGO_1", CARGO_1);
            llenaMarcador("AUTORIDAD_1", AUTORIDAD_1);
            llenaMarcador("CARGO_2", CARGO_2);
            llenaMarcador("AUTORIDAD_2", AUTORIDAD_2);
        }
        /// <summary>
        /// Escribe el texto en el marcador de la plantilla
        /// </summary>
        /// <param name="marcador"></param>
        /// <param name="texto"></param>
        private void llenaMarcador(string marcador, string texto)
        {
            object oBookMark = marcador;
            oDoc.Bookmarks.get_Item(ref oBookMark).Range.Text = texto;
        }
        /// <summary>
        /// Obtiene la lista de materias en texto, una materia por renglón con su calificación
        /// </summary>
        /// <param name="materias"></param>
        /// <returns></returns>
        private string obtenListaDeMaterias(System.Data.DataTable materias)
        {
            string LISTA = "";
            foreach (System.Data.DataRow materia in materias.Rows)
                LISTA += materia["materia"].ToString() + "\t" + materia["calificacion"].ToString() + "\n";
            return LISTA;
        }
        private string obtenPromedioEnLetra(string promedio)
        {
            string PROMEDIO = "(";
            if (Convert.ToInt32(promedio.Split('.')[0]) == 0)
                PROMEDIO += "cero";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 1)
                PROMEDIO += "uno";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 2)
                PROMEDIO += "dos";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 3)
                PROMEDIO += "tres";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 4)
                PROMEDIO += "cuatro";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 5)
                PROMEDIO += "cinco";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 6)
                PROMEDIO += "seis";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 7)
                PROMEDIO += "siete";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 8)
                PROMEDIO += "ocho";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 9)
                PROMEDIO += "nueve";
            else if (Convert.ToInt32(promedio.Split('.')[0]) == 10)
                PROMEDIO += "diez";
            if (PROMEDIO != "(diez" && promedio.Split('.').Length == 2)
                PROMEDIO = PROMEDIO + "." + promedio.Split('.')[1];
            PROMEDIO += ")";
            return PROMEDIO;
        }
        private void obtenCiclosEscolares(ref string clave_ciclo_escolar_actual, ref string periodo_actual, ref string clave_ciclo_escolar_aprobado_1, ref string periodo_aprobado_1, ref string clave_ciclo_escolar_aprobado_2, ref string periodo_aprobado_2)
        {
            System.Data.DataTable ciclosEscolares = ultimosCiclosEscolaresTableAdapter.GetData(DateTime.Now);
            clave_ciclo_escolar_actual = ciclosEscolares.Rows[0]["clave_ciclo_escolar"].ToString();
            periodo_actual = ciclosEscolares.Rows[0]["periodo"].ToString();
            clave_ciclo_escolar_aprobado_1 = ciclosEscolares.Rows[1]["clave_ciclo_escolar"].ToString();
            periodo_aprobado_1 = ciclosEscolares.Rows[1]["periodo"].ToString();
            clave_ciclo_escolar_aprobado_2 = ciclosEscolares.Rows[2]["clave_ciclo_escolar"].ToString();
            periodo_aprobado_2 = ciclosEscolares.Rows[2]["periodo"].ToString();
        }
        /// <summary>
        /// Retorna el nivel actual y los dos anteriores por medio de referencia
        /// </summary>
        /// <param name="n_str"></param>
        /// <param name="nivel_actual"></param>
        /// <param name="nivel_aprobado_1"></param>
        /// <param name="nivel_aprobado_2"></param>
        private void obtenNiveles(string n_str, ref string nivel_actual, ref string nivel_aprobado_1, ref string nivel_aprobado_2)
        {
            int n = Convert.ToInt32(n_str);
            int n_aprobado_1 = n - 2;
            int n_aprobado_2 = n - 1;
            nivel_actual = obtenNivelEnLetra(n);
            nivel_aprobado_1 = obtenNivelEnLetra(n_aprobado_1);
            nivel_aprobado_2 = obtenNivelEnLetra(n_aprobado_2);
        }
        /// <summary>
        /// Obtiene el nivel en letra
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        private string obtenNivelEnLetra(int n)
        {
            if (n == 0)
                return "cero";
            if (n == 1)
                return "Primer";
            if (n == 2)
                return "Segundo";
            if (n == 3)
                return "Tercer";
            if (n == 4)
                return "Cuarto";
            if (n == 5)
                return "Quinto";
            if (n == 6)
                return "Sexto";
            if (n == 7)
                return "Séptimo";
            if (n == 8)
                return "Octavo";
            if (n == 9)
                return "Noveno";
            return "Décimo";
        }
        /// <summary>
        /// Obtiene el mes en texto
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        private string obtenMes(string n)
        {
            if (n == "01")
                return "enero";
            if (n == "02")
                return "febrero";
            if (n == "03")
                return "marzo";
            if (n == "04")
                return "abril";
            if (n == "05")
                return "mayo";
            if (n == "06")
                return "junio";
            if (n == "07")
                return "julio";
            if (n == "08")
                return "agosto";
            if (n == "09")
                return "septiembre";
            if (n == "10")
                return "octubre";
            if (n == "11")
                return "noviembre";
            return "diciembre";
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.escolarDataSet = new escolarDataSet();
            this.datosAlumnoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.datosAlumnoTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.DatosAlumnoTableAdapter();
            this.listaDeMateriasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listaDeMateriasTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.ListaDeMateriasTableAdapter();
            this.nivelActualBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nivelActualTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.NivelActualTableAdapter();
            this.ciclosEscolaresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ciclosEscolaresTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.CiclosEscolaresTableAdapter();
            this.ultimosCiclosEscolaresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultimosCiclosEscolaresTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.UltimosCiclosEscolaresTableAdapter();
            this.ingresoCarreraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ingresoCarreraTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.IngresoCarreraTableAdapter();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerIniciaProceso = new System.Windows.Forms.Timer(this.components);
            this.autoridadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autoridadTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.AutoridadTableAdapter();
            this.facultadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facultadTableAdapter = new ConstanciaDosSemestres.escolarDataSetTableAdapters.FacultadTableAdapter();
            this.timerTerminaProceso = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosAlumnoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaDeMateriasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivelActualBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosEscolaresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultimosCiclosEscolaresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingresoCarreraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoridadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // datosAlumnoBindingSource
            // 
            this.datosAlumnoBindingSource.DataMember = "DatosAlumno";
            this.datosAlumnoBindingSource.DataSource = this.escolarDataSet;
            // 
            // datosAlumnoTableAdapter
            // 
            this.datosAlumnoTableAdapter.ClearBeforeFill = true;
            // 
            // listaDeMateriasBindingSource
            // 
            this.listaDeMateriasBindingSource.DataMember = "ListaDeMaterias";
            this.listaDeMateriasBindingSource.DataSource = this.escolarDataSet;
            // 
            // listaDeMateriasTableAdapter
            // 
            this.listaDeMateriasTableAdapter.ClearBeforeFill = true;
            // 
            // nivelActualBindingSource
            // 
            this.nivelActualBindingSource.DataMember = "NivelActual";
            this.nivelActualBindingSource.DataSource = this.escolarDataSet;
            // 
            // nivelActualTableAdapter
            // 
            this.nivelActualTableAdapter.ClearBeforeFill = true;
            // 
            // ciclosEscolaresBindingSource
            // 
            this.ciclosEscolaresBindingSource.DataMember = "CiclosEscolares";
            this.ciclosEscolaresBindingSource.DataSource = this.escolarDataSet;
            // 
            // ciclosEscolaresTableAdapter
            // 
            this.ciclosEscolaresTableAdapter.ClearBeforeFill = true;
            // 
            // ultimosCiclosEscolaresBindingSource
            // 
            this.ultimosCiclosEscolaresBindingSource.DataMember = "UltimosCiclosEscolares";
            this.ultimosCiclosEscolaresBindingSource.DataSource = this.escolarDataSet;
            // 
            // ultimosCiclosEscolaresTableAdapter
            // 
            this.ultimosCiclosEscolaresTableAdapter.ClearBeforeFill = true;
            // 
            // ingresoCarreraBindingSource
            // 
            this.ingresoCarreraBindingSource.DataMember = "IngresoCarrera";
            this.ingresoCarreraBindingSource.DataSource = this.escolarDataSet;
            // 
            // ingresoCarreraTableAdapter
            // 
            this.ingresoCarreraTableAdapter.ClearBeforeFill = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ConstanciaDosSemestres.Properties.Resources.RELOJ;
            this.pictureBox1.Location = new System.Drawing.Point(10, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(231, 136);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timerIniciaProceso
            // 
            this.timerIniciaProceso.Tick += new System.EventHandler(this.timerIniciaProceso_Tick);
            // 
            // autoridadBindingSource
            // 
            this.autoridadBindingSource.DataMember = "Autoridad";
            this.autoridadBindingSource.DataSource = this.escolarDataSet;
            // 
            // autoridadTableAdapter
            // 
            this.autoridadTableAdapter.ClearBeforeFill = true;
            // 
            // facultadBindingSource
            // 
            this.facultadBindingSource.DataMember = "Facultad";
            this.facultadBindingSource.DataSource = this.escolarDataSet;
            // 
            // facultadTableAdapter
            // 
            this.facultadTableAdapter.ClearBeforeFill = true;
            // 
            // timerTerminaProceso
            // 
            this.timerTerminaProceso.Interval = 50;
            this.timerTerminaProceso.Tick += new System.EventHandler(this.timerTerminaProceso_Tick);
            // 
            // FormConstanciaDosSemestres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(251, 150);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormConstanciaDosSemestres";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormConstanciaDosSemestres";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormConstanciaDosSemestres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosAlumnoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaDeMateriasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivelActualBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosEscolaresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultimosCiclosEscolaresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingresoCarreraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoridadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

        private escolarDataSet escolarDataSet;
        private System.Windows.Forms.BindingSource datosAlumnoBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.DatosAlumnoTableAdapter datosAlumnoTableAdapter;
        private System.Windows.Forms.BindingSource listaDeMateriasBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.ListaDeMateriasTableAdapter listaDeMateriasTableAdapter;
        private System.Windows.Forms.BindingSource nivelActualBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.NivelActualTableAdapter nivelActualTableAdapter;
        private System.Windows.Forms.BindingSource ciclosEscolaresBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.CiclosEscolaresTableAdapter ciclosEscolaresTableAdapter;
        private System.Windows.Forms.BindingSource ultimosCiclosEscolaresBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.UltimosCiclosEscolaresTableAdapter ultimosCiclosEscolaresTableAdapter;
        private System.Windows.Forms.BindingSource ingresoCarreraBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.IngresoCarreraTableAdapter ingresoCarreraTableAdapter;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerIniciaProceso;
        private System.Windows.Forms.BindingSource autoridadBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.AutoridadTableAdapter autoridadTableAdapter;
        private System.Windows.Forms.BindingSource facultadBindingSource;
        private ConstanciaDosSemestres.escolarDataSetTableAdapters.FacultadTableAdapter facultadTableAdapter;
        private System.Windows.Forms.Timer timerTerminaProceso;
    }
}
