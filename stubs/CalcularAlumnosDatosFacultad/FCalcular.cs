// Replacement for the outside library CalcularAlumnosDatosFacultad, which can't be had here:
// only FCalcular.Calcula_PromedioxPeriodo, in the form that obtenDatosParaConstancia calls it.
// It reads the student's grades of that school cycle and period from the tables that
// ListaDeMaterias reads (db/escolar.sql) and returns their average.
using System;
using Npgsql;

namespace CalcularAlumnosDatosFacultad
{
    public class FCalcular
    {
        /// <summary>
        /// Devuelve por referencia el promedio de las calificaciones del alumno en el ciclo escolar y periodo dados;
        /// "" cuando no tiene calificaciones en ellos
        /// </summary>
        public void Calcula_PromedioxPeriodo(string cadena_conexion, string clave_unica, string clave_carrera, string clave_ciclo_escolar,
            short clave_plan_estudios, string periodo, bool opcion, ref string promedio, short clave_area_especializacion)
        {
            using (NpgsqlConnection conexion = new NpgsqlConnection(cadena_conexion))
            using (NpgsqlCommand comando = new NpgsqlCommand(
                "SELECT avg(c.calificacion) FROM calificacion c JOIN materia m ON m.clave_materia = c.clave_materia " +
                "WHERE c.clave_unica = @clave_unica AND c.clave_ciclo_escolar = @clave_ciclo_escolar AND c.periodo = @periodo " +
                "AND m.clave_plan_estudios = @clave_plan_estudios AND m.clave_carrera = @clave_carrera", conexion))
            {
                comando.Parameters.AddWithValue("clave_unica", Convert.ToDecimal(clave_unica));
                comando.Parameters.AddWithValue("clave_ciclo_escolar", clave_ciclo_escolar);
                comando.Parameters.AddWithValue("periodo", periodo);
                comando.Parameters.AddWithValue("clave_plan_estudios", (decimal)clave_plan_estudios);
                comando.Parameters.AddWithValue("clave_carrera", clave_carrera);
                conexion.Open();
                promedio = Convert.ToString(comando.ExecuteScalar());
            }
        }
    }
}
