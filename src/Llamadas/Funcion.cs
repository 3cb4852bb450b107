using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Bd.Llamadas
{
    /// <summary>
    /// Crea los delegados que ejecutan las rutinas de la base de datos.
    /// </summary>
    public static class Funcion
    {
        /// <summary>
        /// Opciones de la llamada. null toma las de por defecto.
        /// </summary>
        public class Config
        {
        }

        /// <summary>
        /// Devuelve un delegado T que ejecuta en cnn, dentro de la transacción que recibe como primer
        /// argumento, la rutina que nombra el NombreAttribute de T. Los demás parámetros se enlazan en
        /// orden y por su nombre: los normales de entrada, los ref de entrada/salida y los out de
        /// salida, con el tipo de su atributo VARCHAR2, NUMBER o DATE. Tras la llamada los ref y out
        /// reciben lo que devolvió la rutina, y el delegado devuelve el resultado de la función o, si
        /// devuelve IEnumerable&lt;I&gt;, las filas como objetos de la interfaz I.
        /// </summary>
        /// <param name="cnn">Conexión en la que se ejecuta la rutina.</param>
        /// <param name="config">Opciones de la llamada. null toma las de por defecto.</param>
        public static T Crear<T>(IDbConnection cnn, Config config) where T : Delegate
        {
            if (cnn == null) { throw new ArgumentNullException(nameof(cnn)); }
            var invoke = typeof(T).GetMethod("Invoke");
            var parametros = invoke.GetParameters();
            var rutina = new Rutina(cnn, typeof(T).GetCustomAttribute<NombreAttribute>().Nombre, parametros.Skip(1).ToArray(), invoke.ReturnParameter);

            // El delegado pasa sus argumentos a Rutina.Ejecutar en un Object[] y copia de vuelta los
            // ref y out que ésta deja en él.
            var argumentos = parametros.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var valores = Expression.Variable(typeof(Object[]), "valores");
            var resultado = Expression.Variable(typeof(Object), "resultado");
            var cuerpo = new List<Expression>
            {
                Expression.Assign(valores, Expression.NewArrayInit(typeof(Object), argumentos.Skip(1).Select(a => Expression.Convert(a, typeof(Object))))),
                Expression.Assign(resultado, Expression.Call(Expression.Constant(rutina), typeof(Rutina).GetMethod(nameof(Rutina.Ejecutar)), argumentos[0], valores))
            };
            for (var i = 1; i < argumentos.Length; i++)
            {
                if (argumentos[i].IsByRef)
                {
                    cuerpo.Add(Expression.Assign(argumentos[i], Expression.Convert(Expression.ArrayIndex(valores, Expression.Constant(i - 1)), argumentos[i].Type)));
                }
            }
            if (invoke.ReturnType != typeof(void))
            {
                cuerpo.Add(Expression.Convert(resultado, invoke.ReturnType));
            }
            return Expression.Lambda<T>(Expression.Block(invoke.ReturnType, new[] { valores, resultado }, cuerpo), argumentos).Compile();
        }

        /// <summary>
        /// Una rutina de la base de datos con sus parámetros, lista para ejecutarse en una conexión.
        /// </summary>
        private class Rutina
        {
            private readonly IDbConnection cnn;
            private readonly String nombre;
            private readonly ParameterInfo[] parametros;
            private readonly ParameterInfo retorno;

            public Rutina(IDbConnection cnn, String nombre, ParameterInfo[] parametros, ParameterInfo retorno)
            {
                this.cnn = cnn;
                this.nombre = nombre;
                this.parametros = parametros;
                this.retorno = retorno;
            }

            /// <summary>
            /// Ejecuta la rutina con los valores dados, deja en ellos los de salida y devuelve su
            /// resultado.
            /// </summary>
            public Object Ejecutar(IDbTransaction transaccion, Object[] valores)
            {
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = nombre;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Transaction = transaccion;
                    var enlazados = new IDbDataParameter[parametros.Length];
                    for (var i = 0; i < parametros.Length; i++)
                    {
                        var direccion = parametros[i].IsOut ? ParameterDirection.Output : parametros[i].ParameterType.IsByRef ? ParameterDirection.InputOutput : ParameterDirection.Input;
                        enlazados[i] = Enlazar(cmd, parametros[i], direccion);
                        enlazados[i].Value = direccion == ParameterDirection.Output ? DBNull.Value : valores[i] ?? DBNull.Value;
                    }

                    Object resultado = null;
                    var tipo = retorno.ParameterType;
                    if (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    {
                        resultado = Leer(cmd, tipo.GetGenericArguments()[0]);
                    }
                    else if (tipo != typeof(void))
                    {
                        var parametro = Enlazar(cmd, retorno, ParameterDirection.ReturnValue);
                        cmd.ExecuteNonQuery();
                        resultado = Convertir(parametro.Value, tipo);
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }

                    for (var i = 0; i < parametros.Length; i++)
                    {
                        if (parametros[i].ParameterType.IsByRef)
                        {
                            valores[i] = Convertir(enlazados[i].Value, parametros[i].ParameterType.GetElementType());
                        }
                    }
                    return resultado;
                }
            }

            /// <summary>
            /// Añade al comando el parámetro, con el tipo, tamaño, precisión y escala de su atributo.
            /// </summary>
            private static IDbDataParameter Enlazar(IDbCommand cmd, ParameterInfo parametro, ParameterDirection direccion)
            {
                var p = cmd.CreateParameter();
                p.ParameterName = parametro.Name ?? "RETURN_VALUE";
                p.Direction = direccion;
                var varchar2 = parametro.GetCustomAttribute<VARCHAR2Attribute>();
                var number = parametro.GetCustomAttribute<NUMBERAttribute>();
                if (varchar2 != null)
                {
                    p.DbType = DbType.String;
                    p.Size = varchar2.Longitud;
                }
                else if (number != null)
                {
                    p.DbType = DbType.Decimal;
                    p.Precision = (Byte)number.Precision;
                    p.Scale = (Byte)number.Escala;
                }
                else if (parametro.GetCustomAttribute<DATEAttribute>() != null)
                {
                    p.DbType = DbType.Date;
                }
                cmd.Parameters.Add(p);
                return p;
            }

            /// <summary>
            /// Lee las filas que devuelve la rutina, cada una como un objeto de la interfaz dada.
            /// </summary>
            private static IList Leer(IDbCommand cmd, Type interfaz)
            {
                var filas = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(interfaz));
                using (var lector = cmd.ExecuteReader())
                {
                    while (lector.Read())
                    {
                        var fila = DispatchProxy.Create(interfaz, typeof(Fila));
                        ((Fila)fila).Columnas = interfaz.GetProperties().ToDictionary(p => p.GetMethod.Name, p => Convertir(lector[p.Name], p.PropertyType));
                        filas.Add(fila);
                    }
                }
                return filas;
            }
        }

        /// <summary>
        /// Fila leída: cada propiedad de su interfaz devuelve la columna del mismo nombre.
        /// </summary>
        private class Fila : DispatchProxy
        {
            internal Dictionary<String, Object> Columnas;

            protected override Object Invoke(MethodInfo metodo, Object[] argumentos)
            {
                return Columnas[metodo.Name];
            }
        }

        /// <summary>
        /// Pasa un valor leído de la base de datos al tipo dado. DBNull pasa a null.
        /// </summary>
        private static Object Convertir(Object valor, Type tipo)
        {
            if (valor == null || valor is DBNull) { return null; }
            return Convert.ChangeType(valor, Nullable.GetUnderlyingType(tipo) ?? tipo, CultureInfo.InvariantCulture);
        }
    }
}
