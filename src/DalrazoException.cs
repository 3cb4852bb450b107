using System;

namespace Dalrazo
{
    /// <summary>
    /// Error de una llamada a la base de datos, marcado con el nombre de la rutina que lo dio.
    /// </summary>
    public class DalrazoException : Exception
    {
        /// <summary>
        /// Nombre de la rutina con su package (p. ej. DW_PKG.VALIDACION_CIF).
        /// </summary>
        public String Nombre { get; }

        /// <param name="mensaje">Texto del error.</param>
        /// <param name="nombre">Nombre de la rutina con su package.</param>
        public DalrazoException(String mensaje, String nombre) : base(mensaje)
        {
            Nombre = nombre;
        }

        /// <param name="mensaje">Texto del error.</param>
        /// <param name="nombre">Nombre de la rutina con su package.</param>
        /// <param name="interna">Causa del error.</param>
        public DalrazoException(String mensaje, String nombre, Exception interna) : base(mensaje, interna)
        {
            Nombre = nombre;
        }
    }
}
