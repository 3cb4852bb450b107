/*
 * Exercises every Dw_pkg routine against the database named by DW_PKG_CONEXION. Each test runs on
 * a connection and transaction opened in the constructor and released in Dispose without a commit,
 * so rows inserted with Grabar disappear afterwards. Most routines are checked in pairs: the
 * overload with an out mensaje reports a failure in that string, while the overload without it
 * throws a DalrazoException, which Falla checks by routine name and message. The expected estado
 * strings are the inputs joined by slashes, so each assertion also shows which argument reached
 * the database.
 */
using System;
using System.Data;
using System.Linq;
using Dalrazo;
using Dalrazo.Bd;
using MySqlConnector;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    /// <summary>
    /// Cada prueba llama a Dw_pkg como un usuario de la biblioteca, contra el sustituto de DW_PKG
    /// en MariaDB (stubs/dw_pkg.sql), en una transacción que se deshace al acabar.
    /// </summary>
    public class Dw_pkgTests : IDisposable
    {
        /// <summary>
        /// Shared invoice date; several expected estado strings contain it formatted as
        /// year-month-day.
        /// </summary>
        private static readonly DateTime Fecha = new DateTime(2026, 3, 4);
        private readonly MySqlConnection cnn;
        private readonly MySqlTransaction tr;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own connection and
        /// transaction, and nothing it writes is seen by another.
        /// </summary>
        public Dw_pkgTests()
        {
            cnn = new MySqlConnection(Environment.GetEnvironmentVariable("DW_PKG_CONEXION") ?? "Server=localhost;User ID=dalrazo;Password=dalrazo;Database=DW_PKG");
            cnn.Open();
            tr = cnn.BeginTransaction();
        }

        /// <summary>
        /// Disposing the transaction before the connection, with no Commit, rolls back everything
        /// the test wrote. Only LosFallosLleganComoDalrazoException commits, and it has written
        /// nothing by then.
        /// </summary>
        public void Dispose()
        {
            tr.Dispose();
            cnn.Dispose();
        }

        private void Grabar(String tabla, String columnas, params Object[] valores)
        {
            using (var cmd = new MySqlCommand(null, cnn, tr))
            {
                cmd.CommandText = $"INSERT INTO {tabla} ({columnas}) VALUES ({String.Join(", ", valores.Select((v, i) => "@p" + i))})";
                for (var i = 0; i < valores.Length; i++) { cmd.Parameters.AddWithValue("@p" + i, valores[i]); }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a supplier of company A0010002 whose name and clasificación value are built from
        /// the arguments. Two calls with the same CIF and code but different clasificacion
        /// therefore give two rows for one supplier.
        /// </summary>
        private void GrabarProveedor(String rsocial, Int32 codigo, String clasificacion)
        {
            Grabar("PROVEEDORES", "RSCOEMP, RSOCIAL_COD, GGCLIPR_COD, RSOCIAL_NOM, RSOCIAL_DIR, COD_POSTAL, RSOCDIR_NOM, PROVI_NOM, PAISES_NOM, GGCLIPR_NOM, MONEDAS_COD, GGCLATIP_COD, GGCLASIF_COD, VALOR",
                "A0010002", rsocial, codigo, "Nombre " + rsocial, "Calle 1", "28001", "Madrid", "Madrid", "España", "Prov " + codigo, "EUR", "ZONA", clasificacion, "Valor " + clasificacion);
        }

        /// <summary>
        /// Inserts a pending delivery note for supplier B11111111, code 501 and order P1, so all
        /// delivery notes from one test belong to the same order.
        /// </summary>
        private void GrabarAlbaran(Int32 numero, String referencia, Decimal importe)
        {
            Grabar("ALBARANES", "RSOCIAL_COD, RSCOEMP, GGALBTIP_COD, N_ALBARAN, GGESTADO_COD, SU_REF_ALB, GGCLIPR_COD, USRNOM_CRE, N_PEDIDO, IMPORTE",
                "B11111111", "A0010002", "AL", numero, "PEND", referencia, 501, "ana", "P1", importe);
        }

        /// <summary>
        /// Runs the call expecting a DalrazoException, then checks that Nombre is the routine
        /// prefixed with DW_PKG. and that the message matches exactly.
        /// </summary>
        private static void Falla(String rutina, String mensaje, Action llamada)
        {
            var x = Assert.Throws<DalrazoException>(llamada);
            Assert.Equal("DW_PKG." + rutina, x.Nombre);
            Assert.Equal(mensaje, x.Message);
        }

        [Fact]
        public void ActualizaProxnumFactura()
        {
            Dw_pkg.ACTUALIZA_PROXNUM_FACTURA(tr, "G1", "E1", "2026", "FR", "T1", 41, out var estado, out var mensaje);
            Assert.Equal("G1/E1/2026/FR/T1/41", estado);
            Assert.Null(mensaje);
            // Passing null for the invoice number to the mensaje overload returns the error text
            // instead of throwing.
            Dw_pkg.ACTUALIZA_PROXNUM_FACTURA(tr, "G1", "E1", "2026", "FR", "T1", null, out estado, out mensaje);
            Assert.Equal("Falta e_num_fac", mensaje);
            Dw_pkg.ACTUALIZA_PROXNUM_FACTURA(tr, "G2", "E2", "2025", "FC", "T2", 42, out estado);
            Assert.Equal("G2/E2/2025/FC/T2/42", estado);
            Falla("ACTUALIZA_PROXNUM_FACTURA", "Falta e_num_fac", () => Dw_pkg.ACTUALIZA_PROXNUM_FACTURA(tr, "G1", "E1", "2026", "FR", "T1", null, out estado));
        }

        [Fact]
        public void AnularAsiento()
        {
            Dw_pkg.ANULAR_ASIENTO(tr, "A0010002", "2026", "D1", 77, out var estado, out var mensaje);
            Assert.Equal("A0010002/2026/D1/77", estado);
            Assert.Null(mensaje);
            Dw_pkg.ANULAR_ASIENTO(tr, "A0010002", "2025", "D2", 78, out estado);
            Assert.Equal("A0010002/2025/D2/78", estado);
            Falla("ANULAR_ASIENTO", "Falta p_cfatocab_refer", () => Dw_pkg.ANULAR_ASIENTO(tr, "A0010002", "2026", "D1", null, out estado));
        }

        [Fact]
        public void AnularFactura()
        {
            Dw_pkg.ANULAR_FACTURA(tr, "A0010002", "FR", "T1", 5, out var estado, out var mensaje);
            // Concatenating estado and mensaje checks both at once: a null mensaje adds nothing,
            // so any message text would make the comparison fail.
            Assert.Equal("A0010002/FR/T1/5", estado + mensaje);
            Dw_pkg.ANULAR_FACTURA(tr, "A0010002", "FR", "T1", 6, out estado);
            Assert.Equal("A0010002/FR/T1/6", estado);
            Falla("ANULAR_FACTURA", "Falta p_n_factura", () => Dw_pkg.ANULAR_FACTURA(tr, "A0010002", "FR", "T1", null, out estado));

            Dw_pkg.ANULAR_FACTURA_CF(tr, "G1", "E1", "FR", "T1", 7, out estado, out mensaje);
            Assert.Equal("G1/E1/FR/T1/7", estado + mensaje);
            Dw_pkg.ANULAR_FACTURA_CF(tr, "G1", "E1", "FR", "T1", 8, out estado);
            Assert.Equal("G1/E1/FR/T1/8", estado);
            Falla("ANULAR_FACTURA_CF", "Falta p_n_factura", () => Dw_pkg.ANULAR_FACTURA_CF(tr, "G1", "E1", "FR", "T1", null, out estado));

            Dw_pkg.ANULAR_FACTURA_GG(tr, "G1", "E1", "FR", "T1", 9, Fecha, out estado, out mensaje);
            Assert.Equal("G1/E1/FR/T1/9/2026-03-04", estado + mensaje);
            Dw_pkg.ANULAR_FACTURA_GG(tr, "G1", "E1", "FR", "T1", 10, Fecha, out estado);
            Assert.Equal("G1/E1/FR/T1/10/2026-03-04", estado);
            Falla("ANULAR_FACTURA_GG", "Falta p_n_factura", () => Dw_pkg.ANULAR_FACTURA_GG(tr, "G1", "E1", "FR", "T1", null, Fecha, out estado));
        }

        [Fact]
        public void CalcularIParidadDerivada()
        {
            // This routine has no outputs, so success means only that no exception is raised.
            Dw_pkg.CALCULAR_I_PARIDAD_DERIVADA(tr, "G1", "E1", "C", "FR", "T1", 5);
            Falla("CALCULAR_I_PARIDAD_DERIVADA", "Falta p_n_factura", () => Dw_pkg.CALCULAR_I_PARIDAD_DERIVADA(tr, "G1", "E1", "C", "FR", "T1", null));
        }

        [Fact]
        public void CambiarMoneda()
        {
            // The same amount of 10 at rate 1.1 gives 11.00 when the second currency argument is
            // EUR, and 9.09 when it is USD, that is 10 / 1.1 = 9.0909… rounded to the 2 decimals
            // passed.
            Assert.Equal(11.00m, Dw_pkg.CAMBIAR_MONEDA(tr, "G1", "E1", "FR", "T1", 5, "USD", 1.1m, "EUR", 2, Fecha, 10m, "EUR", "N"));
            Assert.Equal(9.09m, Dw_pkg.CAMBIAR_MONEDA(tr, "G1", "E1", "FR", "T1", 5, "USD", 1.1m, "EUR", 2, Fecha, 10m, "USD", "N"));
        }

        [Fact]
        public void RedondeaParidad()
        {
            // Seven decimals are kept, so 1.1234567|89 rounds up to 1.1234568.
            Assert.Equal(1.1234568m, Dw_pkg.REDONDEA_PARIDAD(tr, 1.123456789m));
        }

        [Fact]
        public void ComprobarDtos()
        {
            String grupo = "g1", empresa = "e1", libro = "fr", tipo = "t1", existe2 = "S";
            Int32? factura = 7;
            // The ref arguments come back upper-cased, and existe2 gains the currency after a
            // slash, so it is both read and rewritten.
            Dw_pkg.COMPROBAR_DTOS(tr, ref grupo, ref empresa, ref libro, ref tipo, ref factura, "EUR", ref existe2, out var estado, out var mensaje);
            Assert.Equal(new Object[] { "G1", "E1", "FR", "T1", 7, "S/EUR", "G1/E1/FR/T1/7", null }, new Object[] { grupo, empresa, libro, tipo, factura, existe2, estado, mensaje });
            grupo = "g2";
            // existe2 still holds S/EUR from the previous call, so this call appends USD. Only
            // grupo was reset; the other ref values already hold the upper-cased results.
            Dw_pkg.COMPROBAR_DTOS(tr, ref grupo, ref empresa, ref libro, ref tipo, ref factura, "USD", ref existe2, out estado);
            Assert.Equal(new Object[] { "G2", "S/EUR/USD", "G2/E1/FR/T1/7" }, new Object[] { grupo, existe2, estado });
        }

        [Fact]
        public void ContabilizacionFacturas()
        {
            Dw_pkg.CONTABILIZACION_FACTURAS(tr, "A0010002", "FR", "T1", 5, out var estado, out var mensaje, out var asiento);
            Assert.Null(mensaje);
            // asiento is returned as text holding a positive number, and estado ends with that
            // number.
            Assert.True(Int32.Parse(asiento) > 0);
            Assert.Equal("A0010002/FR/T1/5/" + asiento, estado);
            Dw_pkg.CONTABILIZACION_FACTURAS(tr, "A0010002", "FR", "T1", 6, out estado, out mensaje, out var siguiente);
            // A second posting in the same transaction gets the next entry number, one above the
            // first.
            Assert.Equal(Int32.Parse(asiento) + 1, Int32.Parse(siguiente));
            // A missing invoice number comes back in mensaje, and no exception is raised.
            Dw_pkg.CONTABILIZACION_FACTURAS(tr, "A0010002", "FR", "T1", null, out estado, out mensaje, out asiento);
            Assert.Equal("Falta p_n_factura", mensaje);
        }

        [Fact]
        public void CreaModBorrDocumentos()
        {
            // Both routines return their inputs joined with slashes, with the action letter first.
            Assert.Equal("C/G1/E1/FR/T1/5/FACT/f/a.pdf", Dw_pkg.CREA_MOD_BORR_FACTUGRAF(tr, "G1", "E1", "FR", "T1", 5, "FACT", "f/a.pdf", "C"));
            Assert.Equal("B/G1/E1/C/AL/9/ALB/f/b.pdf", Dw_pkg.CREA_MOD_BORR_GGALBCGRAF(tr, "G1", "E1", "C", "AL", 9, "ALB", "f/b.pdf", "B"));
        }

        [Fact]
        public void CrearFactura()
        {
            Dw_pkg.CREAR_FACTURA_CF(tr, "G1", "E1", "B11111111", 501, "S-1", Fecha, null, null, 100m, 50m, null, 21m, 5m, null, 21m, 10m, null, 5.2m, null, null, 5.2m, null, null, 15m, null, "EUR", null, "400001",
                out var estado, out var mensaje, out var libro, out var tipo, out var numero);
            // The CF routine picks libro CF and tipo CF26 itself; numero is kept to check the
            // numbering of the next two invoices.
            Assert.Equal(new Object[] { "CF", "CF26", null }, new Object[] { libro, tipo, mensaje });
            Assert.Equal($"G1/E1/B11111111/501/S-1/CF/CF26/{numero}/400001/EUR/166.20", estado);

            Dw_pkg.CREAR_FACTURA_GG(tr, "G1", "E1", "B11111111", 501, "S-2", Fecha, null, null, 100m, null, null, 21m, null, null, 21m, null, null, null, null, null, null, null, null, null, null, "EUR", null, "AL-1",
                out estado, out mensaje, out libro, out tipo, out var otro);
            // The GG invoice gets numero + 1, so CF and GG invoices draw from one counter within
            // the transaction.
            Assert.Equal(new Object[] { "GG", "GG26", null, numero + 1 }, new Object[] { libro, tipo, mensaje, otro });
            Assert.Equal($"G1/E1/B11111111/501/S-2/GG/GG26/{otro}/AL-1/EUR/121.00", estado);

            Dw_pkg.INTEGRACION_FACTURAS(tr, "B11111111", "A0010002", 501, "S-3", Fecha, null, null, 100m, null, null, 21m, null, null, 21m, null, null, null, null, null, null, null, null, null, null, "EURO", null, "GG", "AL-1", 121m, "400001",
                out estado, out mensaje, out libro, out tipo, out otro);
            // The integration call continues the same sequence with numero + 2.
            Assert.Equal(new Object[] { "GG", "GG26", null, numero + 2 }, new Object[] { libro, tipo, mensaje, otro });
            Assert.Equal($"A0010002/B11111111/501/S-3/GG/GG26/{otro}/AL-1/121.00/400001/EURO/121.00", estado);

            // Without the supplier invoice reference, the call returns Falta p_s_factura in
            // mensaje and leaves libro and the number null.
            Dw_pkg.INTEGRACION_FACTURAS(tr, "B11111111", "A0010002", 501, null, Fecha, null, null, 100m, null, null, 21m, null, null, 21m, null, null, null, null, null, null, null, null, null, null, "EUR", null, "GG", "AL-1", 121m, "400001",
                out estado, out mensaje, out libro, out tipo, out otro);
            Assert.Equal(new Object[] { "Falta p_s_factura", null, null }, new Object[] { mensaje, libro, otro });
        }

        [Fact]
        public void DameCfivatipCod()
        {
            Assert.Equal("FR-C-NA-INTRA-IVA-21.00000-2026", Dw_pkg.DAME_CFIVATIP_COD(tr, "FR", "C", "NA", "S", "N", "IVA", 21m, Fecha));
        }

        [Fact]
        public void DameGrupoEmpCif()
        {
            Dw_pkg.DAME_GRUPO_EMP_CIF(tr, "A0010002", out var grupo, out var empresa, out var nombre);
            // The code A0010002 splits into A001 as grupo and 0002 as empresa, and nombre is built
            // from the whole code.
            Assert.Equal(new[] { "A001", "0002", "Empresa A0010002" }, new[] { grupo, empresa, nombre });
        }

        [Fact]
        public void DameRsocialCondi()
        {
            // With the last two arguments null, rsocial is built from P and 501 and condicion
            // comes from tipo T1. When both are given, they are returned unchanged.
            Dw_pkg.DAME_RSOCIAL_CONDI(tr, "G1", "E1", "P", 501, "FR", "T1", 5, null, null, out var rsocial, out var condicion);
            Assert.Equal(new[] { "P501", "T1" }, new[] { rsocial, condicion });
            Dw_pkg.DAME_RSOCIAL_CONDI(tr, "G1", "E1", "P", 501, "FR", "T1", 5, "B22222222", "CONT", out rsocial, out condicion);
            Assert.Equal(new[] { "B22222222", "CONT" }, new[] { rsocial, condicion });
        }

        [Fact]
        public void GeneraIvaPorGg()
        {
            Dw_pkg.GENERA_IVA_POR_GG(tr, "G1", "E1", "FR", "T1", 5, Fecha, "USD", 2, "EUR", 2, "S", "N", out var estado, out var mensaje);
            // estado records the date, the first currency and the last flag, which is how the two
            // calls are told apart.
            Assert.Equal("G1/E1/FR/T1/5/2026-03-04/USD/N", estado + mensaje);
            Dw_pkg.GENERA_IVA_POR_GG(tr, "G1", "E1", "FR", "T1", 6, Fecha, "EUR", 2, "EUR", 2, "S", "S", out estado);
            Assert.Equal("G1/E1/FR/T1/6/2026-03-04/EUR/S", estado);
            Falla("GENERA_IVA_POR_GG", "Falta p_n_factura", () => Dw_pkg.GENERA_IVA_POR_GG(tr, "G1", "E1", "FR", "T1", null, Fecha, "EUR", 2, "EUR", 2, "S", "S", out estado));
        }

        [Fact]
        public void GenerarFactudtoc()
        {
            // There are no outputs here either, so only the absence or presence of an exception is
            // checked.
            Dw_pkg.GENERAR_FACTUDTOC(tr, "G1", "E1", "C", "FR", "T1", 5, "EUR", Fecha);
            Falla("GENERAR_FACTUDTOC", "Falta p_n_factura", () => Dw_pkg.GENERAR_FACTUDTOC(tr, "G1", "E1", "C", "FR", "T1", null, "EUR", Fecha));
        }

        [Fact]
        public void GeneraVencimientosGg()
        {
            // The date in estado is thirty days after Fecha, and fpago echoes the T30 passed in.
            Dw_pkg.GENERA_VENCIMIENTOS_GG(tr, "G1", "E1", "FR", "T1", 5, Fecha, "P", 501, "T30", "EUR", "EUR", out var estado, out var mensaje, out var fpago);
            Assert.Equal(new[] { "G1/E1/FR/T1/5/2026-04-03", null, "T30" }, new[] { estado, mensaje, fpago });
        }

        [Fact]
        public void ImpuestosIncluidosGg()
        {
            // Only tipo T1I yields S; T1 yields N for the same invoice.
            Assert.Equal("S", Dw_pkg.IMPUESTOS_INCLUIDOS_GG(tr, "G1", "E1", "FR", "T1I", 5));
            Assert.Equal("N", Dw_pkg.IMPUESTOS_INCLUIDOS_GG(tr, "G1", "E1", "FR", "T1", 5));
        }

        [Fact]
        public void Listados()
        {
            // Two rows for supplier 501 with different clasificaciones, plus one for 502, check
            // that the supplier listing returns one entry per supplier while the clasificación
            // listing returns one per row.
            GrabarProveedor("B11111111", 501, "C1");
            GrabarProveedor("B11111111", 501, "C2");
            GrabarProveedor("B33333333", 502, "C1");
            GrabarAlbaran(1, "R1", 10m);
            GrabarAlbaran(2, "R2", 20m);

            // Suppliers come back ordered by code, 501 before 502, with the duplicate row for 501
            // folded into one entry.
            var proveedores = Dw_pkg.LISTADO_PROVEEDORES(tr, "A0010002").ToList();
            Assert.Equal(new[] { "501 B11111111 Nombre B11111111", "502 B33333333 Nombre B33333333" }, proveedores.Select(p => $"{p.GGCLIPR_COD} {p.RSOCIAL_COD} {p.RSOCIAL_NOM}"));

            var clasificaciones = Dw_pkg.LISTADO_CLASIF_PROVEEDORES(tr, "B11111111", "A0010002").ToList();
            Assert.Equal(new[] { "C1 Valor C1", "C2 Valor C2" }, clasificaciones.Select(c => $"{c.GGCLASIF_COD} {c.VALOR}"));
            var c1 = clasificaciones[0];
            Assert.Equal(new Object[] { "Nombre B11111111", "Calle 1", "28001", "Madrid", "Madrid", "España", 501, "Prov 501", "EUR", "ZONA" },
                new Object[] { c1.RSOCIAL_NOM, c1.RSOCIAL_DIR, c1.COD_POSTAL, c1.RSOCDIR_NOM, c1.PROVI_NOM, c1.PAISES_NOM, c1.GGCLIPR_COD, c1.GGCLIPR_NOM, c1.MONEDAS_COD, c1.GGCLATIP_COD });

            // Filtering by reference R2 leaves exactly one delivery note, which Single enforces.
            var albaran = Dw_pkg.LISTADO_ALBARANES(tr, "B11111111", "A0010002", 501, "R2").Single();
            Assert.Equal(new Object[] { "AL", 2, "PEND", "R2", 501, "ana" }, new Object[] { albaran.GGALBTIP_COD, albaran.N_ALBARAN, albaran.GGESTADO_COD, albaran.SU_REF_ALB, albaran.GGCLIPR_COD, albaran.USRNOM_CRE });
        }

        [Fact]
        public void ValidacionAlbaran()
        {
            GrabarAlbaran(1, "R1", 10m);
            GrabarAlbaran(2, "R2", 20.5m);

            // References are passed as a comma-separated list, and their amounts, 10 + 20.5, must
            // equal the 30.5 given. albaranes returns the matching delivery note numbers prefixed
            // with AL-.
            Dw_pkg.VALIDACION_ALBARAN(tr, "B11111111", "A0010002", 501, "R1,R2", 30.5m, Fecha, out var albaranes, out var estado, out var mensaje);
            Assert.Equal(new[] { "AL-1,AL-2", "A0010002/B11111111/501/2026-03-04/AL-1,AL-2/30.50", null }, new[] { albaranes, estado, mensaje });
            Dw_pkg.VALIDACION_ALBARAN(tr, "B11111111", "A0010002", 501, "R2", 20.5m, Fecha, out albaranes, out estado);
            Assert.Equal("AL-2", albaranes);
            // A total of 30 against the summed 30.50 is rejected, and the message shows both
            // amounts with two decimals.
            Falla("VALIDACION_ALBARAN", "El importe de los albaranes R1,R2 es 30.50, no 30.00", () => Dw_pkg.VALIDACION_ALBARAN(tr, "B11111111", "A0010002", 501, "R1,R2", 30m, Fecha, out albaranes, out estado));

            // The order variant checks the same sum against the delivery notes of order P1.
            Dw_pkg.VALIDACION_ALBARAN_PEDIDO(tr, "B11111111", "A0010002", 501, "R1,R2", 30.5m, "P1", out albaranes, out estado, out mensaje);
            Assert.Equal(new[] { "AL-1,AL-2", "A0010002/B11111111/501/P1/AL-1,AL-2/30.50", null }, new[] { albaranes, estado, mensaje });
            Dw_pkg.VALIDACION_ALBARAN_PEDIDO(tr, "B11111111", "A0010002", 501, "R1", 10m, "P1", out albaranes, out estado);
            Assert.Equal("AL-1", albaranes);
            // GrabarAlbaran puts every delivery note on order P1, so asking for P2 finds none.
            Falla("VALIDACION_ALBARAN_PEDIDO", "No hay albaranes R1 del pedido P2", () => Dw_pkg.VALIDACION_ALBARAN_PEDIDO(tr, "B11111111", "A0010002", 501, "R1", 10m, "P2", out albaranes, out estado));
        }

        [Fact]
        public void ValidacionCif()
        {
            GrabarProveedor("B11111111", 501, "C1");

            // The supplier written by GrabarProveedor comes back field by field, and estado joins
            // company, CIF and code.
            Dw_pkg.VALIDACION_CIF(tr, "B11111111", "A0010002", out var nombre, out var direccion, out var postal, out var poblacion, out var provincia, out var pais, out var codigo, out var estado, out var mensaje);
            Assert.Equal(new Object[] { "Nombre B11111111", "Calle 1", "28001", "Madrid", "Madrid", "España", 501, "A0010002/B11111111/501", null },
                new Object[] { nombre, direccion, postal, poblacion, provincia, pais, codigo, estado, mensaje });
            Dw_pkg.VALIDACION_CIF(tr, "B11111111", "A0010002", out nombre, out direccion, out postal, out poblacion, out provincia, out pais, out codigo, out estado);
            Assert.Equal(new Object[] { "Nombre B11111111", 501 }, new Object[] { nombre, codigo });
            // An unknown CIF makes the throwing overload fail with a message that names the CIF
            // and the company.
            Falla("VALIDACION_CIF", "No existe el proveedor B99999999 en A0010002", () => Dw_pkg.VALIDACION_CIF(tr, "B99999999", "A0010002", out nombre, out direccion, out postal, out poblacion, out provincia, out pais, out codigo, out estado));
        }

        [Fact]
        public void ValidacionPedido()
        {
            GrabarAlbaran(1, "R1", 10m);
            GrabarAlbaran(2, "R2", 20.5m);

            // importe is the sum of the order's delivery notes: 10 + 20.5 = 30.5.
            Dw_pkg.VALIDACION_PEDIDO(tr, "A0010002", 501, "P1", out var importe, out var estado, out var mensaje);
            Assert.Equal(new Object[] { 30.5m, "A0010002/501/P1", null }, new Object[] { importe, estado, mensaje });
            Dw_pkg.VALIDACION_PEDIDO(tr, "A0010002", 501, "P1", out importe, out estado);
            Assert.Equal(30.5m, importe);
            Falla("VALIDACION_PEDIDO", "No hay albaranes del pedido P2", () => Dw_pkg.VALIDACION_PEDIDO(tr, "A0010002", 501, "P2", out importe, out estado));
        }

        [Fact]
        public void LosFallosLleganComoDalrazoException()
        {
            // A null company is rejected by the database. The DalrazoException carries the routine
            // name, and its InnerException is the MySqlException with the same message.
            var x = Assert.Throws<DalrazoException>(() => Dw_pkg.LISTADO_PROVEEDORES(tr, null));
            Assert.Equal(new[] { "DW_PKG.LISTADO_PROVEEDORES", "Falta p_rscoemp" }, new[] { x.Nombre, x.Message });
            Assert.Equal("Falta p_rscoemp", Assert.IsType<MySqlException>(x.InnerException).Message);

            // After the commit the transaction can no longer be used, so the next call fails. Only
            // the routine name and the presence of an inner exception are checked, not the
            // message.
            tr.Commit();
            x = Assert.Throws<DalrazoException>(() => Dw_pkg.ANULAR_FACTURA(tr, "A0010002", "FR", "T1", 5, out _, out _));
            Assert.Equal("DW_PKG.ANULAR_FACTURA", x.Nombre);
            Assert.NotNull(x.InnerException);
        }

        [Fact]
        public void LosNulosVanYVienenComoNull()
        {
            // A null rate comes back as null, not as zero.
            Assert.Null(Dw_pkg.REDONDEA_PARIDAD(tr, null));
            // With a null date and payment term, estado leaves out the date part and fpago is
            // null.
            Dw_pkg.GENERA_VENCIMIENTOS_GG(tr, "G1", "E1", "FR", "T1", 5, null, "P", 501, null, "EUR", "EUR", out var estado, out var mensaje, out var fpago);
            Assert.Equal(new[] { "G1/E1/FR/T1/5", null, null }, new[] { estado, mensaje, fpago });
            // Through the overload with mensaje, an unknown supplier raises no exception and
            // leaves the outputs null.
            Dw_pkg.VALIDACION_CIF(tr, "B99999999", "A0010002", out var nombre, out _, out _, out _, out _, out _, out var codigo, out estado, out mensaje);
            Assert.Equal(new Object[] { null, null, null }, new Object[] { nombre, codigo, estado });
        }

        [Fact]
        public void ComprobarDtosSoloDevuelveLosValoresSiNoHayError()
        {
            String grupo = "g1", empresa = "e1", libro = "fr", tipo = "t1", existe2 = "S", estado = "antes";
            Int32? factura = null;
            // The lambda captures these locals, so any value written before the exception would be
            // visible here.
            Falla("COMPROBAR_DTOS", "Falta factura", () => Dw_pkg.COMPROBAR_DTOS(tr, ref grupo, ref empresa, ref libro, ref tipo, ref factura, "EUR", ref existe2, out estado));
            // Every ref value and estado keeps what it held before the call, so the outputs are
            // assigned only after the routine succeeds.
            Assert.Equal(new Object[] { "g1", "e1", "fr", "t1", null, "S", "antes" }, new Object[] { grupo, empresa, libro, tipo, factura, existe2, estado });
        }

        [Fact]
        public void UnaColumnaNullSeLeeComoNull()
        {
            // Only five columns are set, with N_ALBARAN explicitly null; the other columns read by
            // the listing are not written by this insert.
            Grabar("ALBARANES", "RSOCIAL_COD, RSCOEMP, GGALBTIP_COD, N_ALBARAN, SU_REF_ALB", "B11111111", "A0010002", "AL", null, "R9");
            // Null code and reference still return this row, and its missing values read back as
            // null, not as default numbers or empty strings.
            var albaran = Dw_pkg.LISTADO_ALBARANES(tr, "B11111111", "A0010002", null, null).Single();
            Assert.Equal(new Object[] { "AL", null, null, "R9", null, null }, new Object[] { albaran.GGALBTIP_COD, albaran.N_ALBARAN, albaran.GGESTADO_COD, albaran.SU_REF_ALB, albaran.GGCLIPR_COD, albaran.USRNOM_CRE });
        }
    }
}
