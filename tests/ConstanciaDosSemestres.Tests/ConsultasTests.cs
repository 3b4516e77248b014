/*
 * Query tests for the table adapters against the sample data. Each test builds an adapter with the
 * shared connection string and calls GetData. It then compares the rows, each flattened to the
 * chosen columns joined by spaces.
 */
using System;
using System.Data;
using System.Linq;
using ConstanciaDosSemestres.escolarDataSetTableAdapters;
using Xunit;

namespace ConstanciaDosSemestres.Tests
{
    /// <summary>
    /// Las reglas de las consultas de escolarDataSet, sobre los datos de ejemplo (db/datos.sql)
    /// </summary>
    public class ConsultasTests
    {
        /// <summary>
        /// Only the connection string is set; opening the connection is left to the data adapter's
        /// Fill.
        /// </summary>
        static T adaptador<T>() where T : TableAdapterBase, new()
        {
            T adaptador = new T();
            adaptador.Connection.ConnectionString = ConstanciaTests.CADENA_CONEXION;
            return adaptador;
        }

        static string[] renglones(DataTable tabla, params string[] columnas)
        {
            // Joins a row's chosen columns in order, e.g. clave_ciclo_escolar and periodo give
            // "2024-2025 S2". Rows keep the order the query returned.
            return tabla.Rows.Cast<DataRow>().Select(renglon => string.Join(" ", columnas.Select(columna => renglon[columna].ToString()))).ToArray();
        }

        [Fact]
        public void UltimosCiclosEscolaresDaLosSemestresYaIniciadosDelMasReciente()
        {
            DataTable ciclos = adaptador<UltimosCiclosEscolaresTableAdapter>().GetData(new DateTime(2025, 3, 1));

            // Take(3) checks only the three newest cycles, so older cycles in the sample data do
            // not matter.
            Assert.Equal(new[] { "2024-2025 S2", "2024-2025 S1", "2023-2024 S2" }, renglones(ciclos, "clave_ciclo_escolar", "periodo").Take(3));
        }

        [Fact]
        public void AutoridadDaSoloQuienesEstanEnElCargoEnLaFecha()
        {
            AutoridadTableAdapter autoridad = adaptador<AutoridadTableAdapter>();

            // OrderBy removes dependence on row order, which the Autoridad query leaves
            // unspecified.
            Assert.Equal(new[] { "7 Dr. Roberto Sánchez Ruiz", "9 Mtra. Laura Torres Medina" },
                renglones(autoridad.GetData(DateTime.Now), "id_autoridad_cargo", "nombre_autoridad").OrderBy(a => a));
            // Two years earlier, a different person held cargo 9 and no one held cargo 7.
            Assert.Equal(new[] { "9 Lic. Jorge Ramírez Soto" }, renglones(autoridad.GetData(DateTime.Now.AddYears(-2)), "id_autoridad_cargo", "nombre_autoridad"));
        }

        [Fact]
        public void ListaDeMateriasDaSoloLasDelAlumnoEnEseCicloYPeriodo()
        {
            // Row 1 of the newest-first list is the period before the current one, so the expected
            // materias depend on today's date and the sample data.
            DataRow anterior = adaptador<UltimosCiclosEscolaresTableAdapter>().GetData(DateTime.Now).Rows[1];

            DataTable materias = adaptador<ListaDeMateriasTableAdapter>().GetData(20220001, anterior["clave_ciclo_escolar"].ToString(), anterior["periodo"].ToString(), 2018, "ICO");

            Assert.Equal(new[] { "Ingeniería de Software 9.5", "Redes de Computadoras 9.0" }, renglones(materias, "materia", "calificacion"));
        }

        [Fact]
        public void DatosAlumnoDaLaAlumna()
        {
            DataTable alumna = adaptador<DatosAlumnoTableAdapter>().GetData(20220002, 2022, "ICO", 2018);

            Assert.Equal(new[] { "20220002 María García Hernández F ICO Ingeniería en Computación 2018" },
                renglones(alumna, "clave_unica", "nombre_alumno", "sexo", "clave_carrera", "carrera", "clave_plan_estudios"));
        }
    }
}
