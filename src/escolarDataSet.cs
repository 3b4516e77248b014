/*
 * Data access for the school database through Npgsql. escolarDataSet only creates eight empty,
 * named tables. Each TableAdapter subclass holds one fixed SQL query and passes its arguments as
 * named parameters to obtenDatos. obtenDatos runs the query on the shared Connection and returns a
 * new DataTable; it does not fill the data set's tables. Connection needs its ConnectionString set
 * before any GetData call, as ConsultasTests does. CiclosEscolaresTableAdapter and
 * FacultadTableAdapter add no query.
 */
using Npgsql;

namespace ConstanciaDosSemestres
{
    /// <summary>
    /// Conjunto de datos de la base escolar: una tabla por cada DataMember del formulario
    /// </summary>
    public class escolarDataSet : System.Data.DataSet
    {
        public escolarDataSet()
        {
            // Each table gets only a name and no columns; the names match the adapter classes
            // below.
            foreach (string tabla in new string[] { "DatosAlumno", "ListaDeMaterias", "NivelActual", "CiclosEscolares",
                "UltimosCiclosEscolares", "IngresoCarrera", "Autoridad", "Facultad" })
                this.Tables.Add(tabla);
        }
    }
}

namespace ConstanciaDosSemestres.escolarDataSetTableAdapters
{
    /// <summary>
    /// Lo que comparten los TableAdapters: la conexión a la base escolar y la consulta con parámetros
    /// </summary>
    public class TableAdapterBase : System.ComponentModel.Component
    {
        /// <summary>
        /// Starts with no connection string. DbDataAdapter.Fill opens a closed connection itself
        /// and closes it again afterwards, so callers need not open it.
        /// </summary>
        public NpgsqlConnection Connection { get; set; } = new NpgsqlConnection();

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Ejecuta la consulta con sus parámetros y regresa la tabla obtenida
        /// </summary>
        /// <param name="consulta"></param>
        /// <param name="parametros"></param>
        /// <returns></returns>
        protected System.Data.DataTable obtenDatos(string consulta, params NpgsqlParameter[] parametros)
        {
            // The command and the data adapter are disposed after the fill. The connection is not,
            // since it belongs to this object and later calls reuse it.
            using (NpgsqlCommand comando = new NpgsqlCommand(consulta, Connection))
            using (NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter(comando))
            {
                // The parameter names omit the @ used in the SQL text, and Npgsql matches them
                // anyway. The values travel as parameters, not as part of the SQL string.
                comando.Parameters.AddRange(parametros);
                System.Data.DataTable tabla = new System.Data.DataTable();
                adaptador.Fill(tabla);
                return tabla;
            }
        }
    }

    public class DatosAlumnoTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(decimal clave_unica, decimal generacion, string clave_carrera, decimal clave_plan_estudios)
        {
            // Inner join with carrera: an alumno whose clave_carrera has no carrera row gives no
            // row at all. For example, 20220002, 2022, ICO, 2018 returns María García Hernández's
            // single row.
            return obtenDatos("SELECT a.clave_unica, a.nombre_alumno, a.sexo, a.clave_carrera, c.carrera, a.clave_plan_estudios " +
                "FROM alumno a JOIN carrera c ON c.clave_carrera = a.clave_carrera WHERE a.clave_unica = @clave_unica " +
                "AND a.generacion = @generacion AND a.clave_carrera = @clave_carrera AND a.clave_plan_estudios = @clave_plan_estudios",
                new NpgsqlParameter("clave_unica", clave_unica), new NpgsqlParameter("generacion", generacion),
                new NpgsqlParameter("clave_carrera", clave_carrera), new NpgsqlParameter("clave_plan_estudios", clave_plan_estudios));
        }
    }

    public class ListaDeMateriasTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(decimal clave_unica, string clave_ciclo_escolar, string periodo, decimal clave_plan_estudios, string clave_carrera)
        {
            // Grades of one student in one ciclo escolar and periodo, limited to materias of the
            // given plan and carrera and sorted by materia name.
            return obtenDatos("SELECT m.materia, c.calificacion FROM calificacion c JOIN materia m ON m.clave_materia = c.clave_materia " +
                "WHERE c.clave_unica = @clave_unica AND c.clave_ciclo_escolar = @clave_ciclo_escolar AND c.periodo = @periodo " +
                "AND m.clave_plan_estudios = @clave_plan_estudios AND m.clave_carrera = @clave_carrera ORDER BY m.materia",
                new NpgsqlParameter("clave_unica", clave_unica), new NpgsqlParameter("clave_ciclo_escolar", clave_ciclo_escolar),
                new NpgsqlParameter("periodo", periodo), new NpgsqlParameter("clave_plan_estudios", clave_plan_estudios),
                new NpgsqlParameter("clave_carrera", clave_carrera));
        }
    }

    public class NivelActualTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(decimal clave_unica)
        {
            // Filters on clave_unica alone, so it gives one row for each alumno record with that
            // key.
            return obtenDatos("SELECT nivel FROM alumno WHERE clave_unica = @clave_unica", new NpgsqlParameter("clave_unica", clave_unica));
        }
    }

    public class CiclosEscolaresTableAdapter : TableAdapterBase
    {
    }

    public class UltimosCiclosEscolaresTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(System.DateTime fecha)
        {
            // Returns every cycle whose semester has started by the date, newest first, so row 0
            // is the current period and row 1 the previous one. The cast drops the time part, so a
            // semester starting that same day counts. For 1 March 2025 the first rows are
            // 2024-2025 S2, 2024-2025 S1, 2023-2024 S2.
            return obtenDatos("SELECT clave_ciclo_escolar, periodo FROM ciclo_escolar WHERE inicio_semestre <= CAST(@fecha AS date) " +
                "ORDER BY inicio_semestre DESC", new NpgsqlParameter("fecha", fecha));
        }
    }

    public class IngresoCarreraTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(string clave_ciclo_escolar)
        {
            // Start date of the S1 period of the given cycle; an unknown cycle gives an empty
            // table.
            return obtenDatos("SELECT inicio_semestre FROM ciclo_escolar WHERE clave_ciclo_escolar = @clave_ciclo_escolar AND periodo = 'S1'",
                new NpgsqlParameter("clave_ciclo_escolar", clave_ciclo_escolar));
        }
    }

    public class AutoridadTableAdapter : TableAdapterBase
    {
        public System.Data.DataTable GetData(System.DateTime fecha)
        {
            // Authorities in office on the date: started on or before it, and either with no end
            // date or ending on or after it, so both boundary days count. No ORDER BY, so row
            // order is not fixed.
            return obtenDatos("SELECT a.id_autoridad_cargo, c.nombre_autoridad_cargo, a.nombre_autoridad FROM autoridad a " +
                "JOIN autoridad_cargo c ON c.id_autoridad_cargo = a.id_autoridad_cargo WHERE a.inicio_cargo <= CAST(@fecha AS date) " +
                "AND (a.fin_cargo IS NULL OR a.fin_cargo >= CAST(@fecha AS date))", new NpgsqlParameter("fecha", fecha));
        }
    }

    public class FacultadTableAdapter : TableAdapterBase
    {
    }
}
