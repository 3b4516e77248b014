using System;
using System.Windows.Forms;

namespace ConstanciaDosSemestres
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: cadena de conexión, clave única, generación, clave de carrera,
        /// clave de plan de estudios y clave de área de especialización
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FormConstanciaDosSemestres(args[0], Convert.ToDecimal(args[1]), Convert.ToDecimal(args[2]), args[3], Convert.ToDecimal(args[4]), Convert.ToInt16(args[5])));
        }
    }
}
