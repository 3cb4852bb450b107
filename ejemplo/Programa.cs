/*
 * Opens one connection and one transaction, validates the supplier CIF given as the first argument
 * within the company given as the second, and prints the supplier's details. It then lists every
 * supplier of that company through the same transaction and commits only after both steps. Returns
 * 0 on success and 1 when validation fails.
 */
using System;
using Dalrazo;
using Dalrazo.Bd;
using MySqlConnector;

namespace Dalrazo.Bd.Ejemplo
{
    /// <summary>
    /// Ejemplo de un llamador: valida el CIF de un proveedor en una empresa, muestra sus datos y
    /// lista los proveedores de la empresa. Uso: Ejemplo CIF EMPRESA
    /// </summary>
    public static class Programa
    {
        public static Int32 Main(String[] args)
        {
            using (var cnn = new MySqlConnection(Environment.GetEnvironmentVariable("DW_PKG_CONEXION") ?? "Server=localhost;User ID=dalrazo;Password=dalrazo;Database=DW_PKG"))
            {
                cnn.Open();
                using (var tr = cnn.BeginTransaction())
                {
                    try
                    {
                        // This overload has no mensaje output, so a rejected CIF surfaces as a
                        // DalrazoException instead of a returned message.
                        Dw_pkg.VALIDACION_CIF(tr, args[0], args[1], out var nombre, out var direccion, out var postal, out var poblacion, out var provincia, out var pais, out var codigo, out var estado);
                        Console.WriteLine($"Proveedor {codigo}: {nombre}, {direccion}, {postal} {poblacion} ({provincia}, {pais})");
                    }
                    catch (DalrazoException x)
                    {
                        Console.Error.WriteLine(x.Message);
                        // Returning here leaves the transaction uncommitted, so disposing it rolls
                        // the work back, and the listing never runs.
                        return 1;
                    }

                    Console.WriteLine($"Proveedores de {args[1]}:");
                    foreach (var proveedor in Dw_pkg.LISTADO_PROVEEDORES(tr, args[1]))
                    {
                        Console.WriteLine($"  {proveedor.GGCLIPR_COD} {proveedor.RSOCIAL_COD} {proveedor.RSOCIAL_NOM}");
                    }
                    tr.Commit();
                }
            }
            return 0;
        }
    }
}
