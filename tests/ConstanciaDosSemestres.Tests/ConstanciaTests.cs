/*
 * End-to-end tests that run the program's own Main through reflection for student 20220001 against
 * a local PostgreSQL database. A timer answers the receipt dialog automatically. Console output is
 * redirected into a StringWriter for the run and restored afterwards. The tests then check the
 * "BOOKMARK: text" lines that the Word stub wrote there.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ConstanciaDosSemestres.Tests
{
    /// <summary>
    /// Inicio, recibo y constancia, por el punto de entrada del programa con los datos de ejemplo (db/datos.sql)
    /// </summary>
    public class ConstanciaTests
    {
        public const string CADENA_CONEXION = "Host=localhost;Username=escolar;Password=escolar;Database=escolar";

        /// <summary>
        /// Inicia el programa para el alumno 20220001, captura el recibo en su diálogo y regresa lo que imprimió Word
        /// </summary>
        static string iniciaPrograma(string recibo)
        {
            // Makes the test assembly's folder the current directory, so relative paths resolve
            // there during the run.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            TextWriter consola = Console.Out;
            StringWriter salida = new StringWriter();
            // A WinForms Timer ticks through the UI message loop that Application.Run pumps, so it
            // can safely touch the dialog. Every 200 ms it checks whether the dialog is open.
            System.Windows.Forms.Timer capturaRecibo = new System.Windows.Forms.Timer { Interval = 200 };
            capturaRecibo.Tick += (sender, e) =>
            {
                FormNoRecibo dialogo = Application.OpenForms.OfType<FormNoRecibo>().FirstOrDefault();
                if (dialogo == null)
                    return;
                // Stopped before clicking so the receipt is entered only once, even if another
                // tick arrives.
                capturaRecibo.Stop();
                // Single relies on FormNoRecibo having exactly one TextBox. PerformClick then runs
                // buttonAceptar_Click, which stores the text and closes the dialog.
                dialogo.Controls.OfType<TextBox>().Single().Text = recibo;
                ((Button)dialogo.AcceptButton).PerformClick();
            };
            Console.SetOut(salida);
            capturaRecibo.Start();
            try
            {
                // Arguments follow Main's order: connection string, clave única, generación,
                // carrera, plan and área. Main converts them to decimal or short.
                typeof(FormNoRecibo).Assembly.EntryPoint.Invoke(null, new object[] { new string[] { CADENA_CONEXION, "20220001", "2022", "ICO", "2018", "0" } });
            }
            finally
            {
                // Restoring Console.Out in finally stops later tests writing into this buffer,
                // even when Main throws.
                capturaRecibo.Dispose();
                Console.SetOut(consola);
            }
            return salida.ToString();
        }

        [Fact]
        public void ConReciboLlenaLaConstanciaConLosDatosDelAlumno()
        {
            string constancia = iniciaPrograma("A-1234");

            Assert.Contains("EL_ALUMNO: el alumno\n", constancia);
            Assert.Contains("NOMBRE_DEL_ALUMNO: Juan Pérez López\n", constancia);
            Assert.Contains("MES_DE_INGRESO: agosto\n", constancia);
            Assert.Contains("PROMEDIO_PERIODO_1_NUMERO: 8.83\n", constancia);
            // Only the integer part is spelled out in words and the decimals stay as digits, so
            // 8.83 becomes (ocho.83).
            Assert.Contains("PROMEDIO_PERIODO_1_LETRA: (ocho.83)\n", constancia);
            Assert.Contains("PROMEDIO_PERIODO_2_NUMERO: 9.25\n", constancia);
            Assert.Contains("PROMEDIO_PERIODO_2_LETRA: (nueve.25)\n", constancia);
            // 9.04 is the mean of the two period averages: (8.83 + 9.25) / 2 = 9.04.
            Assert.Contains("PROMEDIO_ANUAL_NUMERO: 9.04\n", constancia);
            Assert.Contains("PROMEDIO_ANUAL_LETRA: (nueve.04)\n", constancia);
            Assert.Contains("LISTA_MATERIAS_PERIODO_1: Bases de Datos\t9.0\n", constancia);
            Assert.Contains("LISTA_MATERIAS_PERIODO_2: Ingeniería de Software\t9.5\n", constancia);
            Assert.Contains("CARGO_1: Director de la Facultad\nAUTORIDAD_1: Dr. Roberto Sánchez Ruiz\n", constancia);
            Assert.Contains("CARGO_2: Secretario Escolar\nAUTORIDAD_2: Mtra. Laura Torres Medina\n", constancia);
            Assert.Contains("RECIBO: A-1234\n", constancia);
            string mesYAno = DateTime.Now.ToString("MMMM 'de' yyyy", new CultureInfo("es-MX"));
            // The weekday name and day number vary, so only their shape is checked. The month and
            // year come from today's date formatted in es-MX.
            Assert.Matches(new Regex("^FECHA_ACTUAL_DIA_CON_LETRA: [^ ]+, [^\\d ]+ de " + mesYAno + "$", RegexOptions.Multiline), constancia);
        }

        [Fact]
        public void SinReciboTerminaSinAbrirLaConstancia()
        {
            // An empty receipt must end the run before any bookmark is written, so the captured
            // output stays empty.
            Assert.Equal("", iniciaPrograma(""));
        }
    }
}
