using System;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Nombre, con su package, de la rutina que ejecuta el delegado.
    /// </summary>
    [AttributeUsage(AttributeTargets.Delegate)]
    public class NombreAttribute : Attribute
    {
        public String Nombre { get; }

        public NombreAttribute(String nombre)
        {
            Nombre = nombre;
        }
    }

    /// <summary>
    /// Parámetro o resultado VARCHAR2(longitud).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class VARCHAR2Attribute : Attribute
    {
        public Int32 Longitud { get; }

        public VARCHAR2Attribute(Int32 longitud)
        {
            Longitud = longitud;
        }
    }

    /// <summary>
    /// Parámetro o resultado NUMBER, NUMBER(precision) o NUMBER(precision, escala).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class NUMBERAttribute : Attribute
    {
        public Int32 Precision { get; }
        public Int32 Escala { get; }

        public NUMBERAttribute()
        {
        }

        public NUMBERAttribute(Int32 precision)
        {
            Precision = precision;
        }

        public NUMBERAttribute(Int32 precision, Int32 escala)
        {
            Precision = precision;
            Escala = escala;
        }
    }

    /// <summary>
    /// Parámetro o resultado DATE.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class DATEAttribute : Attribute
    {
    }
}
