using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Bd.Llamadas;
using Config = Dalrazo.Bd.Llamadas.Funcion.Config;

namespace Dalrazo.Bd
{
    /// <summary>
    /// Funciones del package DW_PKG
    /// </summary>
    public static class Dw_pkg
    {
        /// <summary>
        /// PROCEDURE ACTUALIZA_PROXNUM_FACTURA(e_cod_grupo IN uqv_facturas.empgrupo_cod%TYPE,e_cod_emp IN uqv_facturas.emp_cod%TYPE,e_ejer IN uqv_facturas.fac_ejer%TYPE,e_cod_libro IN uqv_facturas.cod_libro%TYPE,e_tipo_fac IN uqv_facturas.fac_tipo%TYPE,e_num_fac IN uqv_facturas.n_fac%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void ACTUALIZA_PROXNUM_FACTURA(IDbTransaction p_transaccion, String e_cod_grupo, String e_cod_emp, String e_ejer, String e_cod_libro, String e_tipo_fac, Int32? e_num_fac, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // Every wrapper takes the connection from the transaction, so the command runs on that
            // connection and inside that transaction. A committed or disposed transaction gives no
            // usable connection.
            var cnn = p_transaccion.Connection;
            __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV;
            // Building the callable and invoking it are wrapped apart. Both raise
            // DalrazoException tagged with the package-qualified name and keep the cause as the
            // inner exception, so a failure to bind the call can be told from a failure raised by
            // the database.
            try { __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV = Funcion.Crear<__ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA", x); }

            // This overload does not inspect p_mensaje_error. A non-empty message comes back as an
            // output value rather than an exception, and the caller has to check it.
            try { __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV(p_transaccion, e_cod_grupo, e_cod_emp, e_ejer, e_cod_libro, e_tipo_fac, e_num_fac, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA", x); }
        }

        /// <summary>
        /// PROCEDURE ACTUALIZA_PROXNUM_FACTURA(e_cod_grupo IN uqv_facturas.empgrupo_cod%TYPE,e_cod_emp IN uqv_facturas.emp_cod%TYPE,e_ejer IN uqv_facturas.fac_ejer%TYPE,e_cod_libro IN uqv_facturas.cod_libro%TYPE,e_tipo_fac IN uqv_facturas.fac_tipo%TYPE,e_num_fac IN uqv_facturas.n_fac%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void ACTUALIZA_PROXNUM_FACTURA(IDbTransaction p_transaccion, [VARCHAR2(4)] String e_cod_grupo, [VARCHAR2(4)] String e_cod_emp, [VARCHAR2(4)] String e_ejer, [VARCHAR2(2)] String e_cod_libro, [VARCHAR2(6)] String e_tipo_fac, [NUMBER(8)] Int32? e_num_fac, [VARCHAR2(4000)] out String p_estado)
        {
            // The outputs go into locals first, so the caller's variables are only assigned once
            // the error check has passed.
            String out_p_estado, p_mensaje_error;
            // Passing null for the config makes this overload use whatever default Funcion.Crear
            // applies. Callers that need a specific config must use the full overload.
            ACTUALIZA_PROXNUM_FACTURA(p_transaccion, e_cod_grupo, e_cod_emp, e_ejer, e_cod_libro, e_tipo_fac, e_num_fac, out out_p_estado, out p_mensaje_error, null);
            // Null and empty messages both count as success. Any other text becomes a
            // DalrazoException carrying the procedure name, with no inner exception, and p_estado
            // is not set.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE ANULAR_ASIENTO(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_cfejerc_cod IN cf_asientos.cfejerc_cod%TYPE,p_cfatodiari_cod IN cf_asientos.cfatodiari_cod%TYPE,p_cfatocab_refer IN cf_asientos.cfatocab_refer%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_ASIENTO(IDbTransaction p_transaccion, String p_rscoemp, String p_cfejerc_cod, String p_cfatodiari_cod, Int32? p_cfatocab_refer, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // The transaction supplies the connection, so the cancellation takes part in the
            // caller's commit or rollback.
            var cnn = p_transaccion.Connection;
            __ANULAR_ASIENTO_VVVNoVoV __ANULAR_ASIENTO_VVVNoVoV;
            try { __ANULAR_ASIENTO_VVVNoVoV = Funcion.Crear<__ANULAR_ASIENTO_VVVNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_ASIENTO", x); }

            // As with the other full overloads, a reported failure arrives in p_mensaje_error and
            // is not thrown.
            try { __ANULAR_ASIENTO_VVVNoVoV(p_transaccion, p_rscoemp, p_cfejerc_cod, p_cfatodiari_cod, p_cfatocab_refer, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_ASIENTO", x); }
        }

        /// <summary>
        /// PROCEDURE ANULAR_ASIENTO(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_cfejerc_cod IN cf_asientos.cfejerc_cod%TYPE,p_cfatodiari_cod IN cf_asientos.cfatodiari_cod%TYPE,p_cfatocab_refer IN cf_asientos.cfatocab_refer%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_ASIENTO(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(4)] String p_cfejerc_cod, [VARCHAR2(4)] String p_cfatodiari_cod, [NUMBER(8)] Int32? p_cfatocab_refer, [VARCHAR2(4000)] out String p_estado)
        {
            String out_p_estado, p_mensaje_error;
            ANULAR_ASIENTO(p_transaccion, p_rscoemp, p_cfejerc_cod, p_cfatodiari_cod, p_cfatocab_refer, out out_p_estado, out p_mensaje_error, null);
            // A non-empty error text throws here, before p_estado is assigned.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.ANULAR_ASIENTO"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA(IDbTransaction p_transaccion, String p_rscoemp, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // The long procedure signature in the summary is what the delegate below must match.
            // Parameter order and kinds, not names, must line up.
            var cnn = p_transaccion.Connection;
            __ANULAR_FACTURA_VVVNoVoV __ANULAR_FACTURA_VVVNoVoV;
            try { __ANULAR_FACTURA_VVVNoVoV = Funcion.Crear<__ANULAR_FACTURA_VVVNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA", x); }

            // p_mensaje_error is returned to the caller unchecked.
            try { __ANULAR_FACTURA_VVVNoVoV(p_transaccion, p_rscoemp, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA", x); }
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4000)] out String p_estado)
        {
            String out_p_estado, p_mensaje_error;
            ANULAR_FACTURA(p_transaccion, p_rscoemp, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out out_p_estado, out p_mensaje_error, null);
            // An empty string is treated the same as null, so only a message with content aborts
            // the call.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.ANULAR_FACTURA"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA_CF(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA_CF(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // The company is identified by group and company codes here, where ANULAR_FACTURA
            // takes the single p_rscoemp code.
            var cnn = p_transaccion.Connection;
            __ANULAR_FACTURA_CF_VVVVNoVoV __ANULAR_FACTURA_CF_VVVVNoVoV;
            try { __ANULAR_FACTURA_CF_VVVVNoVoV = Funcion.Crear<__ANULAR_FACTURA_CF_VVVVNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA_CF", x); }

            // The caller must check p_mensaje_error after this returns.
            try { __ANULAR_FACTURA_CF_VVVVNoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA_CF", x); }
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA_CF(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA_CF(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4000)] out String p_estado)
        {
            String out_p_estado, p_mensaje_error;
            ANULAR_FACTURA_CF(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out out_p_estado, out p_mensaje_error, null);
            // The error message is checked before any output is copied back.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.ANULAR_FACTURA_CF"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA_GG(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, DateTime? p_f_factura, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // This variant also takes the invoice date, passed as a nullable DateTime bound to a
            // DATE parameter.
            var cnn = p_transaccion.Connection;
            __ANULAR_FACTURA_GG_VVVVNDoVoV __ANULAR_FACTURA_GG_VVVVNDoVoV;
            try { __ANULAR_FACTURA_GG_VVVVNDoVoV = Funcion.Crear<__ANULAR_FACTURA_GG_VVVVNDoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA_GG", x); }

            // A failure reported by the procedure comes back in p_mensaje_error, not as an
            // exception.
            try { __ANULAR_FACTURA_GG_VVVVNDoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.ANULAR_FACTURA_GG", x); }
        }

        /// <summary>
        /// PROCEDURE ANULAR_FACTURA_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void ANULAR_FACTURA_GG(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [DATE] DateTime? p_f_factura, [VARCHAR2(4000)] out String p_estado)
        {
            String out_p_estado, p_mensaje_error;
            ANULAR_FACTURA_GG(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, out out_p_estado, out p_mensaje_error, null);
            // A non-empty message throws, and p_estado is then left unset for the caller.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.ANULAR_FACTURA_GG"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE CALCULAR_I_PARIDAD_DERIVADA(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_tip_vc IN uqv_facturas.tip_vc%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static void CALCULAR_I_PARIDAD_DERIVADA(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, Config _p_config = null)
        {
            // This procedure has no status or message outputs. Its only failure signal is an
            // exception, which is wrapped below.
            var cnn = p_transaccion.Connection;
            __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN;
            try { __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN = Funcion.Crear<__CALCULAR_I_PARIDAD_DERIVADA_VVVVVN>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CALCULAR_I_PARIDAD_DERIVADA", x); }

            // Nothing is returned, so success means only that no exception was raised.
            try { __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cfivalibro_cod, p_factutipo_cod, p_n_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CALCULAR_I_PARIDAD_DERIVADA", x); }
        }

        /// <summary>
        /// FUNCTION CAMBIAR_MONEDA(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_moneda_fac IN uqv_facturas.monedas_cod%TYPE,p_i_paridad_derivada IN uqv_facturas.i_paridad_derivada%TYPE,p_monedas_emp IN ggemp_monedas.monedas_cod%TYPE,p_n_decim_emp IN ggemp_monedas.n_decimales%TYPE,p_fecha IN DATE,p_importe IN NUMBER,p_destino IN VARCHAR2,p_controlar_i_paridad IN VARCHAR2)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static Decimal? CAMBIAR_MONEDA(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, String p_moneda_fac, Decimal? p_i_paridad_derivada, String p_monedas_emp, Int32? p_n_decim_emp, DateTime? p_fecha, Decimal? p_importe, String p_destino, String p_controlar_i_paridad, Config _p_config = null)
        {
            // The result is a nullable Decimal, so a NULL from the function reaches the caller as
            // null rather than zero.
            var cnn = p_transaccion.Connection;
            __CAMBIAR_MONEDA_VVVVNVNVNDNVV __CAMBIAR_MONEDA_VVVVNVNVNDNVV;
            try { __CAMBIAR_MONEDA_VVVVNVNVNDNVV = Funcion.Crear<__CAMBIAR_MONEDA_VVVVNVNVNDNVV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CAMBIAR_MONEDA", x); }

            // The result is held in a local so that the return sits outside the try and its catch.
            Decimal? ret;
            // The delegate's return is declared as NUMBER with no precision, unlike the sized
            // amount parameters, so the value comes back without a fixed scale.
            try { ret = __CAMBIAR_MONEDA_VVVVNVNVNDNVV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_moneda_fac, p_i_paridad_derivada, p_monedas_emp, p_n_decim_emp, p_fecha, p_importe, p_destino, p_controlar_i_paridad); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CAMBIAR_MONEDA", x); }

            return ret;
        }

        /// <summary>
        /// PROCEDURE COMPROBAR_DTOS(grupo IN OUT grupos_emp.empgrupo_cod%TYPE,empresa IN OUT uqv_rsocemp_excel.emp_cod%TYPE,libro IN OUT cf_iva_libros.COD%TYPE,factutipo IN OUT cf_factu_tipo.COD%TYPE,factura IN OUT uqv_facturas.n_factura%TYPE,p_ggemp_monedas_cod IN ggemp_monedas.monedas_cod%TYPE,existe2 IN OUT VARCHAR2,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void COMPROBAR_DTOS(IDbTransaction p_transaccion, ref String grupo, ref String empresa, ref String libro, ref String factutipo, ref Int32? factura, String p_ggemp_monedas_cod, ref String existe2, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // Five of the arguments and existe2 are IN OUT, so the procedure may overwrite the
            // group, company, book, type and invoice the caller passed in.
            var cnn = p_transaccion.Connection;
            __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV;
            try { __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV = Funcion.Crear<__COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.COMPROBAR_DTOS", x); }

            // The ref arguments go straight through. If the call throws partway, what the caller's
            // variables hold is whatever the callable left in them.
            try { __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV(p_transaccion, ref grupo, ref empresa, ref libro, ref factutipo, ref factura, p_ggemp_monedas_cod, ref existe2, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.COMPROBAR_DTOS", x); }
        }

        /// <summary>
        /// PROCEDURE COMPROBAR_DTOS(grupo IN OUT grupos_emp.empgrupo_cod%TYPE,empresa IN OUT uqv_rsocemp_excel.emp_cod%TYPE,libro IN OUT cf_iva_libros.COD%TYPE,factutipo IN OUT cf_factu_tipo.COD%TYPE,factura IN OUT uqv_facturas.n_factura%TYPE,p_ggemp_monedas_cod IN ggemp_monedas.monedas_cod%TYPE,existe2 IN OUT VARCHAR2,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void COMPROBAR_DTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] ref String grupo, [VARCHAR2(4)] ref String empresa, [VARCHAR2(2)] ref String libro, [VARCHAR2(6)] ref String factutipo, [NUMBER(8)] ref Int32? factura, [VARCHAR2(4)] String p_ggemp_monedas_cod, [VARCHAR2(4000)] ref String existe2, [VARCHAR2(4000)] out String p_estado)
        {
            // The ref values are copied into locals so that the caller's variables stay untouched
            // when the error check below throws.
            String io_grupo = grupo, io_empresa = empresa, io_libro = libro, io_factutipo = factutipo;
            Int32? io_factura = factura;
            String io_existe2 = existe2;
            String out_p_estado, p_mensaje_error;
            // The locals carry both the inbound values and the values the procedure writes back.
            COMPROBAR_DTOS(p_transaccion, ref io_grupo, ref io_empresa, ref io_libro, ref io_factutipo, ref io_factura, p_ggemp_monedas_cod, ref io_existe2, out out_p_estado, out p_mensaje_error, null);
            // When this throws, none of the IN OUT values are copied back, and the caller keeps
            // its original inputs.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.COMPROBAR_DTOS"); }

            // Only after a successful call are all six IN OUT values written back to the caller.
            grupo = io_grupo;
            empresa = io_empresa;
            libro = io_libro;
            factutipo = io_factutipo;
            factura = io_factura;
            existe2 = io_existe2;
            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE CONTABILIZACION_FACTURAS(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_estado,p_mensaje_error,p_asiento)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_asiento">Parámetro devuelto por el SP/funcion</param>
        public static void CONTABILIZACION_FACTURAS(IDbTransaction p_transaccion, String p_rscoemp, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, out String p_estado, out String p_mensaje_error, out String p_asiento, Config _p_config = null)
        {
            // There is no short overload for this procedure, so every caller must check
            // p_mensaje_error itself.
            var cnn = p_transaccion.Connection;
            __CONTABILIZACION_FACTURAS_VVVNoVoVoV __CONTABILIZACION_FACTURAS_VVVNoVoVoV;
            try { __CONTABILIZACION_FACTURAS_VVVNoVoVoV = Funcion.Crear<__CONTABILIZACION_FACTURAS_VVVNoVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CONTABILIZACION_FACTURAS", x); }

            // p_asiento is returned as text, limited to 4000 characters by the delegate.
            try { __CONTABILIZACION_FACTURAS_VVVNoVoVoV(p_transaccion, p_rscoemp, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_estado, out p_mensaje_error, out p_asiento); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CONTABILIZACION_FACTURAS", x); }
        }

        /// <summary>
        /// FUNCTION CREA_MOD_BORR_FACTUGRAF(p_emp_empgrupo_cod IN uqv_facturas.EMPGRUPO_COD%TYPE,p_emp_cod IN uqv_facturas.EMP_COD%TYPE,p_cfivalibro_cod IN uqv_facturas.CFIVALIBRO_COD%TYPE,p_factutipo_cod IN uqv_facturas.FACTUTIPO_COD%TYPE,p_n_factura IN uqv_facturas.N_FACTURA%TYPE,p_cod_descr IN uqv_facturas_doc.COD_DESCR%TYPE,p_path_fic IN uqv_facturas_doc.PATH_FIC%TYPE,p_opcion IN VARCHAR2)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static String CREA_MOD_BORR_FACTUGRAF(IDbTransaction p_transaccion, String p_emp_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, String p_cod_descr, String p_path_fic, String p_opcion, Config _p_config = null)
        {
            // p_opcion is passed through as free text, up to 4000 characters. Which values the
            // function accepts is decided by the database.
            var cnn = p_transaccion.Connection;
            __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV;
            try { __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV = Funcion.Crear<__CREA_MOD_BORR_FACTUGRAF_VVVVNVVV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREA_MOD_BORR_FACTUGRAF", x); }

            // The function's text result is returned as is. Any error it reports inside that text
            // is not inspected here.
            String ret;
            // The path limit is 400 characters and the description code limit is 20.
            try { ret = __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV(p_transaccion, p_emp_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cod_descr, p_path_fic, p_opcion); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREA_MOD_BORR_FACTUGRAF", x); }

            return ret;
        }

        /// <summary>
        /// FUNCTION CREA_MOD_BORR_GGALBCGRAF(p_empgrupo_cod IN uqv_facturas.EMPGRUPO_COD%TYPE,p_emp_cod IN uqv_facturas.EMP_COD%TYPE,p_tip_vc IN uqv_facturas.TIP_VC%TYPE,p_ggalbtip_cod IN ggalbc.GGALBTIP_COD%TYPE,p_n_albaran IN ggalbc.N_ALBARAN%TYPE,p_cod_descr IN uqv_facturas_doc.COD_DESCR%TYPE,p_path_fic IN uqv_facturas_doc.PATH_FIC%TYPE,p_opcion IN VARCHAR2)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static String CREA_MOD_BORR_GGALBCGRAF(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod, Int32? p_n_albaran, String p_cod_descr, String p_path_fic, String p_opcion, Config _p_config = null)
        {
            // This mirrors CREA_MOD_BORR_FACTUGRAF but is keyed by delivery-note type and number,
            // where the other is keyed by invoice book, type and number.
            var cnn = p_transaccion.Connection;
            __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV;
            try { __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV = Funcion.Crear<__CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREA_MOD_BORR_GGALBCGRAF", x); }

            // The string result is returned unchanged and is not checked for an error text.
            String ret;
            // p_tip_vc is bound as VARCHAR2(1) and the delivery-note type as VARCHAR2(8).
            try { ret = __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_cod_descr, p_path_fic, p_opcion); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREA_MOD_BORR_GGALBCGRAF", x); }

            return ret;
        }

        /// <summary>
        /// PROCEDURE CREAR_FACTURA_CF(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_s_factura IN uqv_facturas.s_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_f_dua IN uqv_facturas.f_dua%TYPE,p_n_dua IN uqv_facturas.n_dua%TYPE,p_base_imponible1 IN uqv_facturas.base_imponible1%TYPE,p_base_imponible2 IN uqv_facturas.base_imponible2%TYPE,p_base_imponible3 IN uqv_facturas.base_imponible3%TYPE,p_cuota_iva1 IN uqv_facturas.cuota_iva1%TYPE,p_cuota_iva2 IN uqv_facturas.cuota_iva2%TYPE,p_cuota_iva3 IN uqv_facturas.cuota_iva3%TYPE,p_pj_iva1 IN uqv_facturas.pj_iva1%TYPE,p_pj_iva2 IN uqv_facturas.pj_iva2%TYPE,p_pj_iva3 IN uqv_facturas.pj_iva3%TYPE,p_cuota_rec_equiv1 IN uqv_facturas.cuota_rec_equiv1%TYPE,p_cuota_rec_equiv2 IN uqv_facturas.cuota_rec_equiv2%TYPE,p_cuota_rec_equiv3 IN uqv_facturas.cuota_rec_equiv3%TYPE,p_pj_rec_equiv1 IN uqv_facturas.pj_rec_equiv1%TYPE,p_pj_rec_equiv2 IN uqv_facturas.pj_rec_equiv2%TYPE,p_pj_rec_equiv3 IN uqv_facturas.pj_rec_equiv3%TYPE,p_cuota_irpf IN uqv_facturas.cuota_irpf%TYPE,p_i_fac_monext IN uqv_facturas.i_fac_monext%TYPE,p_monedas_cod IN uqv_facturas.monedas_cod%TYPE,p_dw_url IN uqv_facturas.observac%TYPE,p_cfcta_cod IN VARCHAR2,p_estado,p_mensaje_error,p_cfivalibro_cod,p_factutipo_cod,p_n_factura)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_cfivalibro_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_factutipo_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_n_factura">Parámetro devuelto por el SP/funcion</param>
        public static void CREAR_FACTURA_CF(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_rsocial_cod, Int32? p_prov_cod, String p_s_factura, DateTime? p_f_factura, DateTime? p_f_dua, String p_n_dua, Decimal? p_base_imponible1, Decimal? p_base_imponible2, Decimal? p_base_imponible3, Decimal? p_cuota_iva1, Decimal? p_cuota_iva2, Decimal? p_cuota_iva3, Decimal? p_pj_iva1, Decimal? p_pj_iva2, Decimal? p_pj_iva3, Decimal? p_cuota_rec_equiv1, Decimal? p_cuota_rec_equiv2, Decimal? p_cuota_rec_equiv3, Decimal? p_pj_rec_equiv1, Decimal? p_pj_rec_equiv2, Decimal? p_pj_rec_equiv3, Decimal? p_cuota_irpf, Decimal? p_i_fac_monext, String p_monedas_cod, String p_dw_url, String p_cfcta_cod, out String p_estado, out String p_mensaje_error, out String p_cfivalibro_cod, out String p_factutipo_cod, out Int32? p_n_factura, Config _p_config = null)
        {
            // There is no short overload here. The caller must check p_mensaje_error, and the key
            // outputs (book, type, number) are only meaningful when it is empty.
            var cnn = p_transaccion.Connection;
            // The delegate's parameters must follow the procedure's positional order exactly.
            // Amounts are NUMBER(14, 2) and percentages are NUMBER(8, 5).
            __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN;
            try { __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN = Funcion.Crear<__CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREAR_FACTURA_CF", x); }

            // The three tax slots (base, VAT quota, VAT rate, equivalence surcharge) are passed as
            // separate arguments. A null slot is sent as a database NULL.
            try { __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_prov_cod, p_s_factura, p_f_factura, p_f_dua, p_n_dua, p_base_imponible1, p_base_imponible2, p_base_imponible3, p_cuota_iva1, p_cuota_iva2, p_cuota_iva3, p_pj_iva1, p_pj_iva2, p_pj_iva3, p_cuota_rec_equiv1, p_cuota_rec_equiv2, p_cuota_rec_equiv3, p_pj_rec_equiv1, p_pj_rec_equiv2, p_pj_rec_equiv3, p_cuota_irpf, p_i_fac_monext, p_monedas_cod, p_dw_url, p_cfcta_cod, out p_estado, out p_mensaje_error, out p_cfivalibro_cod, out p_factutipo_cod, out p_n_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREAR_FACTURA_CF", x); }
        }

        /// <summary>
        /// PROCEDURE CREAR_FACTURA_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_s_factura IN uqv_facturas.s_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_f_dua IN uqv_facturas.f_dua%TYPE,p_n_dua IN uqv_facturas.n_dua%TYPE,p_base_imponible1 IN uqv_facturas.base_imponible1%TYPE,p_base_imponible2 IN uqv_facturas.base_imponible2%TYPE,p_base_imponible3 IN uqv_facturas.base_imponible3%TYPE,p_cuota_iva1 IN uqv_facturas.cuota_iva1%TYPE,p_cuota_iva2 IN uqv_facturas.cuota_iva2%TYPE,p_cuota_iva3 IN uqv_facturas.cuota_iva3%TYPE,p_pj_iva1 IN uqv_facturas.pj_iva1%TYPE,p_pj_iva2 IN uqv_facturas.pj_iva2%TYPE,p_pj_iva3 IN uqv_facturas.pj_iva3%TYPE,p_cuota_rec_equiv1 IN uqv_facturas.cuota_rec_equiv1%TYPE,p_cuota_rec_equiv2 IN uqv_facturas.cuota_rec_equiv2%TYPE,p_cuota_rec_equiv3 IN uqv_facturas.cuota_rec_equiv3%TYPE,p_pj_rec_equiv1 IN uqv_facturas.pj_rec_equiv1%TYPE,p_pj_rec_equiv2 IN uqv_facturas.pj_rec_equiv2%TYPE,p_pj_rec_equiv3 IN uqv_facturas.pj_rec_equiv3%TYPE,p_cuota_irpf IN uqv_facturas.cuota_irpf%TYPE,p_i_fac_monext IN uqv_facturas.i_fac_monext%TYPE,p_monedas_cod IN uqv_facturas.monedas_cod%TYPE,p_dw_url IN uqv_facturas.observac%TYPE,p_albaranes_spy IN VARCHAR2,p_estado,p_mensaje_error,p_cfivalibro_cod,p_factutipo_cod,p_n_factura)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_cfivalibro_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_factutipo_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_n_factura">Parámetro devuelto por el SP/funcion</param>
        public static void CREAR_FACTURA_GG(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_rsocial_cod, Int32? p_prov_cod, String p_s_factura, DateTime? p_f_factura, DateTime? p_f_dua, String p_n_dua, Decimal? p_base_imponible1, Decimal? p_base_imponible2, Decimal? p_base_imponible3, Decimal? p_cuota_iva1, Decimal? p_cuota_iva2, Decimal? p_cuota_iva3, Decimal? p_pj_iva1, Decimal? p_pj_iva2, Decimal? p_pj_iva3, Decimal? p_cuota_rec_equiv1, Decimal? p_cuota_rec_equiv2, Decimal? p_cuota_rec_equiv3, Decimal? p_pj_rec_equiv1, Decimal? p_pj_rec_equiv2, Decimal? p_pj_rec_equiv3, Decimal? p_cuota_irpf, Decimal? p_i_fac_monext, String p_monedas_cod, String p_dw_url, String p_albaranes_spy, out String p_estado, out String p_mensaje_error, out String p_cfivalibro_cod, out String p_factutipo_cod, out Int32? p_n_factura, Config _p_config = null)
        {
            // This is the same as CREAR_FACTURA_CF except that the last input is p_albaranes_spy
            // rather than p_cfcta_cod. Both are strings, so swapping them would still compile.
            var cnn = p_transaccion.Connection;
            __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN;
            try { __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN = Funcion.Crear<__CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREAR_FACTURA_GG", x); }

            // The caller must check p_mensaje_error before using the returned invoice key.
            try { __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_prov_cod, p_s_factura, p_f_factura, p_f_dua, p_n_dua, p_base_imponible1, p_base_imponible2, p_base_imponible3, p_cuota_iva1, p_cuota_iva2, p_cuota_iva3, p_pj_iva1, p_pj_iva2, p_pj_iva3, p_cuota_rec_equiv1, p_cuota_rec_equiv2, p_cuota_rec_equiv3, p_pj_rec_equiv1, p_pj_rec_equiv2, p_pj_rec_equiv3, p_cuota_irpf, p_i_fac_monext, p_monedas_cod, p_dw_url, p_albaranes_spy, out p_estado, out p_mensaje_error, out p_cfivalibro_cod, out p_factutipo_cod, out p_n_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.CREAR_FACTURA_GG", x); }
        }

        /// <summary>
        /// FUNCTION DAME_CFIVATIP_COD(p_cfivalibro_cod IN CF_IVA_TIPO.CFIVALIBRO_COD%TYPE,p_cfivalibro_cpra IN cf_cliprov.cfivalibro_cpra%type,p_cfivaclase_cod IN cf_cliprov.cfivaclase_cod%type,p_intra_sn IN VARCHAR2,p_isp_sn IN VARCHAR2,p_cfivatimpu_cod IN cf_iva_tipo.cfivatimpu_cod%TYPE,p_pj_iva IN cf_iva_tipo.pj_iva%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static String DAME_CFIVATIP_COD(IDbTransaction p_transaccion, String p_cfivalibro_cod, String p_cfivalibro_cpra, String p_cfivaclase_cod, String p_intra_sn, String p_isp_sn, String p_cfivatimpu_cod, Decimal? p_pj_iva, DateTime? p_f_factura, Config _p_config = null)
        {
            // p_intra_sn and p_isp_sn are declared VARCHAR2(4000) although they carry flags. The
            // width only bounds the binding.
            var cnn = p_transaccion.Connection;
            __DAME_CFIVATIP_COD_VVVVVVND __DAME_CFIVATIP_COD_VVVVVVND;
            try { __DAME_CFIVATIP_COD_VVVVVVND = Funcion.Crear<__DAME_CFIVATIP_COD_VVVVVVND>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_CFIVATIP_COD", x); }

            // A null result comes through as a null string.
            String ret;
            // The invoice date is passed with the other inputs and is bound as a DATE parameter.
            try { ret = __DAME_CFIVATIP_COD_VVVVVVND(p_transaccion, p_cfivalibro_cod, p_cfivalibro_cpra, p_cfivaclase_cod, p_intra_sn, p_isp_sn, p_cfivatimpu_cod, p_pj_iva, p_f_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_CFIVATIP_COD", x); }

            return ret;
        }

        /// <summary>
        /// PROCEDURE DAME_GRUPO_EMP_CIF(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_empgrupo_cod,p_emp_cod,p_emp_nombre)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_empgrupo_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_emp_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_emp_nombre">Parámetro devuelto por el SP/funcion</param>
        public static void DAME_GRUPO_EMP_CIF(IDbTransaction p_transaccion, String p_rscoemp, out String p_empgrupo_cod, out String p_emp_cod, out String p_emp_nombre, Config _p_config = null)
        {
            // There are no status or error outputs. Failure is only visible as an exception, and
            // the three outputs may come back null.
            var cnn = p_transaccion.Connection;
            __DAME_GRUPO_EMP_CIF_VoVoVoV __DAME_GRUPO_EMP_CIF_VoVoVoV;
            try { __DAME_GRUPO_EMP_CIF_VoVoVoV = Funcion.Crear<__DAME_GRUPO_EMP_CIF_VoVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_GRUPO_EMP_CIF", x); }

            // The company name output is limited to 40 characters by the delegate.
            try { __DAME_GRUPO_EMP_CIF_VoVoVoV(p_transaccion, p_rscoemp, out p_empgrupo_cod, out p_emp_cod, out p_emp_nombre); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_GRUPO_EMP_CIF", x); }
        }

        /// <summary>
        /// PROCEDURE DAME_RSOCIAL_CONDI(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_tip_vc IN uqv_facturas.tip_vc%TYPE,p_ggclipr_cod IN uqv_facturas.ggclipr_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_rsocial_opc IN uqv_rsoc_opc.CAMPO%TYPE,p_rsoccondi_c IN uqv_rsoc_clas.CAMPO%TYPE,p_rsocial_cod OUT uqv_rsoc.rsocial_cod%TYPE,p_rsoccondi_cod OUT uqv_rsoc_condicom.rsoccondi_cod%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_rsocial_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_rsoccondi_cod">Parámetro devuelto por el SP/funcion</param>
        public static void DAME_RSOCIAL_CONDI(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, String p_rsocial_opc, String p_rsoccondi_c, out String p_rsocial_cod, out String p_rsoccondi_cod, Config _p_config = null)
        {
            // There is no status or error output. Both codes may come back null without any
            // exception being raised.
            var cnn = p_transaccion.Connection;
            __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV;
            try { __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV = Funcion.Crear<__DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_RSOCIAL_CONDI", x); }

            // p_ggclipr_cod and p_n_factura are the only numeric inputs. Both are NUMBER(8) and
            // fit in Int32.
            try { __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_rsocial_opc, p_rsoccondi_c, out p_rsocial_cod, out p_rsoccondi_cod); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.DAME_RSOCIAL_CONDI", x); }
        }

        /// <summary>
        /// PROCEDURE GENERA_IVA_POR_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_moneda_fac IN uqv_facturas.monedas_cod%TYPE,p_fac_n_decim IN uqv_facturas.n_decimales%TYPE,p_monedas_emp IN ggemp_monedas.monedas_cod%TYPE,p_ggemp_n_decim IN ggemp_monedas.n_decimales%TYPE,p_controlar_i_paridad IN VARCHAR2,p_impu_includ_sn IN VARCHAR2,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void GENERA_IVA_POR_GG(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, DateTime? p_f_factura, String p_moneda_fac, Int32? p_fac_n_decim, String p_monedas_emp, Int32? p_ggemp_n_decim, String p_controlar_i_paridad, String p_impu_includ_sn, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // p_fac_n_decim and p_ggemp_n_decim are NUMBER(1), so values outside 0 to 9 do not fit
            // the declared type.
            var cnn = p_transaccion.Connection;
            __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV;
            try { __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV = Funcion.Crear<__GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERA_IVA_POR_GG", x); }

            // Errors reported by the procedure come back in p_mensaje_error for the caller to
            // check.
            try { __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, p_moneda_fac, p_fac_n_decim, p_monedas_emp, p_ggemp_n_decim, p_controlar_i_paridad, p_impu_includ_sn, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERA_IVA_POR_GG", x); }
        }

        /// <summary>
        /// PROCEDURE GENERA_IVA_POR_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_moneda_fac IN uqv_facturas.monedas_cod%TYPE,p_fac_n_decim IN uqv_facturas.n_decimales%TYPE,p_monedas_emp IN ggemp_monedas.monedas_cod%TYPE,p_ggemp_n_decim IN ggemp_monedas.n_decimales%TYPE,p_controlar_i_paridad IN VARCHAR2,p_impu_includ_sn IN VARCHAR2,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void GENERA_IVA_POR_GG(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [DATE] DateTime? p_f_factura, [VARCHAR2(4)] String p_moneda_fac, [NUMBER(1)] Int32? p_fac_n_decim, [VARCHAR2(4)] String p_monedas_emp, [NUMBER(1)] Int32? p_ggemp_n_decim, [VARCHAR2(400)] String p_controlar_i_paridad, [VARCHAR2(4000)] String p_impu_includ_sn, [VARCHAR2(4000)] out String p_estado)
        {
            String out_p_estado, p_mensaje_error;
            // The short overload passes a null config and then checks the message itself.
            GENERA_IVA_POR_GG(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, p_moneda_fac, p_fac_n_decim, p_monedas_emp, p_ggemp_n_decim, p_controlar_i_paridad, p_impu_includ_sn, out out_p_estado, out p_mensaje_error, null);
            // Only a message with content throws. The procedure's p_estado is then discarded.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.GENERA_IVA_POR_GG"); }

            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE GENERAR_FACTUDTOC(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_tip_vc IN uqv_facturas.tip_vc%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE,p_monedas_cod IN uqv_facturas.monedas_cod%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static void GENERAR_FACTUDTOC(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, String p_monedas_cod, DateTime? p_f_factura, Config _p_config = null)
        {
            // The procedure has no outputs. Only an exception signals failure.
            var cnn = p_transaccion.Connection;
            __GENERAR_FACTUDTOC_VVVVVNVD __GENERAR_FACTUDTOC_VVVVVNVD;
            try { __GENERAR_FACTUDTOC_VVVVVNVD = Funcion.Crear<__GENERAR_FACTUDTOC_VVVVVNVD>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERAR_FACTUDTOC", x); }

            // The currency code and the invoice date go last, matching the procedure's order.
            try { __GENERAR_FACTUDTOC_VVVVVNVD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_monedas_cod, p_f_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERAR_FACTUDTOC", x); }
        }

        /// <summary>
        /// PROCEDURE GENERA_VENCIMIENTOS_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.N_FACTURA%TYPE,p_f_factura IN uqv_facturas.F_FACTURA%TYPE,p_tip_vc IN uqv_facturas.TIP_VC%TYPE,p_ggclipr_cod IN uqv_facturas.GGCLIPR_COD%TYPE,p_fpago_cod IN uqv_facturas.FPAGO_COD%TYPE,p_mon_fac IN uqv_facturas.MONEDAS_COD%TYPE,p_mon_emp IN ggemp_monedas.MONEDAS_COD%TYPE,p_estado,p_mensaje_error,fpago)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        /// <param name="fpago">Parámetro devuelto por el SP/funcion</param>
        public static void GENERA_VENCIMIENTOS_GG(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, DateTime? p_f_factura, String p_tip_vc, Int32? p_ggclipr_cod, String p_fpago_cod, String p_mon_fac, String p_mon_emp, out String p_estado, out String p_mensaje_error, out String fpago, Config _p_config = null)
        {
            // The caller must check p_mensaje_error. fpago comes back as up to 6 characters.
            var cnn = p_transaccion.Connection;
            __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV;
            try { __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV = Funcion.Crear<__GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERA_VENCIMIENTOS_GG", x); }

            // There is no short overload, so an error message is never turned into an exception
            // here.
            try { __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, p_tip_vc, p_ggclipr_cod, p_fpago_cod, p_mon_fac, p_mon_emp, out p_estado, out p_mensaje_error, out fpago); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.GENERA_VENCIMIENTOS_GG", x); }
        }

        /// <summary>
        /// FUNCTION IMPUESTOS_INCLUIDOS_GG(p_empgrupo_cod IN uqv_facturas.empgrupo_cod%TYPE,p_emp_cod IN uqv_facturas.emp_cod%TYPE,p_cfivalibro_cod IN uqv_facturas.cfivalibro_cod%TYPE,p_factutipo_cod IN uqv_facturas.factutipo_cod%TYPE,p_n_factura IN uqv_facturas.n_factura%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static String IMPUESTOS_INCLUIDOS_GG(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_cfivalibro_cod, String p_factutipo_cod, Int32? p_n_factura, Config _p_config = null)
        {
            // The returned text is passed back unchanged. Its values are defined by the database
            // function.
            var cnn = p_transaccion.Connection;
            __IMPUESTOS_INCLUIDOS_GG_VVVVN __IMPUESTOS_INCLUIDOS_GG_VVVVN;
            try { __IMPUESTOS_INCLUIDOS_GG_VVVVN = Funcion.Crear<__IMPUESTOS_INCLUIDOS_GG_VVVVN>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.IMPUESTOS_INCLUIDOS_GG", x); }

            // The result is kept in a local so that the return stays outside the try and its
            // catch.
            String ret;
            try { ret = __IMPUESTOS_INCLUIDOS_GG_VVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.IMPUESTOS_INCLUIDOS_GG", x); }

            return ret;
        }

        /// <summary>
        /// PROCEDURE INTEGRACION_FACTURAS(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_s_factura IN uqv_facturas.s_factura%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_f_dua IN uqv_facturas.f_dua%TYPE,p_n_dua IN uqv_facturas.n_dua%TYPE,p_base_imponible1 IN uqv_facturas.base_imponible1%TYPE,p_base_imponible2 IN uqv_facturas.base_imponible2%TYPE,p_base_imponible3 IN uqv_facturas.base_imponible3%TYPE,p_cuota_iva1 IN uqv_facturas.cuota_iva1%TYPE,p_cuota_iva2 IN uqv_facturas.cuota_iva2%TYPE,p_cuota_iva3 IN uqv_facturas.cuota_iva3%TYPE,p_pj_iva1 IN uqv_facturas.pj_iva1%TYPE,p_pj_iva2 IN uqv_facturas.pj_iva2%TYPE,p_pj_iva3 IN uqv_facturas.pj_iva3%TYPE,p_cuota_rec_equiv1 IN uqv_facturas.cuota_rec_equiv1%TYPE,p_cuota_rec_equiv2 IN uqv_facturas.cuota_rec_equiv2%TYPE,p_cuota_rec_equiv3 IN uqv_facturas.cuota_rec_equiv3%TYPE,p_pj_rec_equiv1 IN uqv_facturas.pj_rec_equiv1%TYPE,p_pj_rec_equiv2 IN uqv_facturas.pj_rec_equiv2%TYPE,p_pj_rec_equiv3 IN uqv_facturas.pj_rec_equiv3%TYPE,p_cuota_irpf IN uqv_facturas.cuota_irpf%TYPE,p_i_fac_monext IN uqv_facturas.i_fac_monext%TYPE,p_mon_fac IN uqv_facturas.MONEDAS_COD%TYPE,p_dw_url IN uqv_facturas.observac%TYPE,p_tipo_factura IN VARCHAR2,p_albaranes_spy IN VARCHAR2,p_dw_imp_alb IN uqv_facturas.TOTALFAC%TYPE,p_cfcta_cod IN VARCHAR2,p_estado,p_mensaje_error,p_cfivalibro_cod,p_factutipo_cod,p_n_factura)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_cfivalibro_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_factutipo_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_n_factura">Parámetro devuelto por el SP/funcion</param>
        public static void INTEGRACION_FACTURAS(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, Int32? p_prov_cod, String p_s_factura, DateTime? p_f_factura, DateTime? p_f_dua, String p_n_dua, Decimal? p_base_imponible1, Decimal? p_base_imponible2, Decimal? p_base_imponible3, Decimal? p_cuota_iva1, Decimal? p_cuota_iva2, Decimal? p_cuota_iva3, Decimal? p_pj_iva1, Decimal? p_pj_iva2, Decimal? p_pj_iva3, Decimal? p_cuota_rec_equiv1, Decimal? p_cuota_rec_equiv2, Decimal? p_cuota_rec_equiv3, Decimal? p_pj_rec_equiv1, Decimal? p_pj_rec_equiv2, Decimal? p_pj_rec_equiv3, Decimal? p_cuota_irpf, Decimal? p_i_fac_monext, String p_mon_fac, String p_dw_url, String p_tipo_factura, String p_albaranes_spy, Decimal? p_dw_imp_alb, String p_cfcta_cod, out String p_estado, out String p_mensaje_error, out String p_cfivalibro_cod, out String p_factutipo_cod, out Int32? p_n_factura, Config _p_config = null)
        {
            // This is the broadest entry point. It takes the company by p_rscoemp rather than by
            // group and company codes, and it adds the invoice kind, delivery-note list,
            // delivery-note amount and account.
            var cnn = p_transaccion.Connection;
            __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN;
            try { __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN = Funcion.Crear<__INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.INTEGRACION_FACTURAS", x); }

            // The caller must check p_mensaje_error before trusting the returned book, type and
            // invoice number.
            try { __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_s_factura, p_f_factura, p_f_dua, p_n_dua, p_base_imponible1, p_base_imponible2, p_base_imponible3, p_cuota_iva1, p_cuota_iva2, p_cuota_iva3, p_pj_iva1, p_pj_iva2, p_pj_iva3, p_cuota_rec_equiv1, p_cuota_rec_equiv2, p_cuota_rec_equiv3, p_pj_rec_equiv1, p_pj_rec_equiv2, p_pj_rec_equiv3, p_cuota_irpf, p_i_fac_monext, p_mon_fac, p_dw_url, p_tipo_factura, p_albaranes_spy, p_dw_imp_alb, p_cfcta_cod, out p_estado, out p_mensaje_error, out p_cfivalibro_cod, out p_factutipo_cod, out p_n_factura); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.INTEGRACION_FACTURAS", x); }
        }

        /// <summary>
        /// FUNCTION LISTADO_ALBARANES(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_alb IN VARCHAR2)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static IEnumerable<ILISTADO_ALBARANES> LISTADO_ALBARANES(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, Int32? p_prov_cod, String p_dw_n_alb, Config _p_config = null)
        {
            // The returned rows are typed by ILISTADO_ALBARANES. Their property names follow the
            // result columns.
            var cnn = p_transaccion.Connection;
            __LISTADO_ALBARANES_VVNV __LISTADO_ALBARANES_VVNV;
            try { __LISTADO_ALBARANES_VVNV = Funcion.Crear<__LISTADO_ALBARANES_VVNV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_ALBARANES", x); }

            // The sequence comes from the callable and is returned without being copied or
            // materialised here.
            IEnumerable<ILISTADO_ALBARANES> ret;
            // Only an exception raised during this call is wrapped. Nothing here handles errors
            // raised later, while the caller enumerates.
            try { ret = __LISTADO_ALBARANES_VVNV(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_dw_n_alb); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_ALBARANES", x); }

            return ret;
        }

        /// <summary>
        /// FUNCTION LISTADO_CLASIF_PROVEEDORES(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static IEnumerable<ILISTADO_CLASIF_PROVEEDORES> LISTADO_CLASIF_PROVEEDORES(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, Config _p_config = null)
        {
            // The rows are typed by ILISTADO_CLASIF_PROVEEDORES.
            var cnn = p_transaccion.Connection;
            __LISTADO_CLASIF_PROVEEDORES_VV __LISTADO_CLASIF_PROVEEDORES_VV;
            try { __LISTADO_CLASIF_PROVEEDORES_VV = Funcion.Crear<__LISTADO_CLASIF_PROVEEDORES_VV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_CLASIF_PROVEEDORES", x); }

            // The sequence is returned as received from the callable.
            IEnumerable<ILISTADO_CLASIF_PROVEEDORES> ret;
            // Like the other listings, this wraps only exceptions raised by the call itself.
            try { ret = __LISTADO_CLASIF_PROVEEDORES_VV(p_transaccion, p_rsocial_cod, p_rscoemp); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_CLASIF_PROVEEDORES", x); }

            return ret;
        }

        /// <summary>
        /// FUNCTION LISTADO_PROVEEDORES(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static IEnumerable<ILISTADO_PROVEEDORES> LISTADO_PROVEEDORES(IDbTransaction p_transaccion, String p_rscoemp, Config _p_config = null)
        {
            // This listing is filtered only by p_rscoemp.
            var cnn = p_transaccion.Connection;
            __LISTADO_PROVEEDORES_V __LISTADO_PROVEEDORES_V;
            try { __LISTADO_PROVEEDORES_V = Funcion.Crear<__LISTADO_PROVEEDORES_V>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_PROVEEDORES", x); }

            // The sequence is returned as received, with no copy taken.
            IEnumerable<ILISTADO_PROVEEDORES> ret;
            try { ret = __LISTADO_PROVEEDORES_V(p_transaccion, p_rscoemp); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.LISTADO_PROVEEDORES", x); }

            return ret;
        }

        /// <summary>
        /// FUNCTION REDONDEA_PARIDAD(p_paridad IN NUMBER)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        public static Decimal? REDONDEA_PARIDAD(IDbTransaction p_transaccion, Decimal? p_paridad, Config _p_config = null)
        {
            // Input and output are both unsized NUMBER. The rounding rule lives in the database
            // function.
            var cnn = p_transaccion.Connection;
            __REDONDEA_PARIDAD_N __REDONDEA_PARIDAD_N;
            try { __REDONDEA_PARIDAD_N = Funcion.Crear<__REDONDEA_PARIDAD_N>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.REDONDEA_PARIDAD", x); }

            // A null p_paridad may come back as null. The result stays nullable.
            Decimal? ret;
            try { ret = __REDONDEA_PARIDAD_N(p_transaccion, p_paridad); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.REDONDEA_PARIDAD", x); }

            return ret;
        }

        /// <summary>
        /// PROCEDURE VALIDACION_ALBARAN(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_alb IN VARCHAR2,p_dw_imp_alb IN ggalbc.importe%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_albaranes_spy,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_albaranes_spy">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_ALBARAN(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, Int32? p_prov_cod, String p_dw_n_alb, Decimal? p_dw_imp_alb, DateTime? p_f_factura, out String p_albaranes_spy, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // p_albaranes_spy is an output here. Its text can be passed to CREAR_FACTURA_GG or
            // INTEGRACION_FACTURAS, which both take a string input of that name.
            var cnn = p_transaccion.Connection;
            __VALIDACION_ALBARAN_VVNVNDoVoVoV __VALIDACION_ALBARAN_VVNVNDoVoVoV;
            try { __VALIDACION_ALBARAN_VVNVNDoVoVoV = Funcion.Crear<__VALIDACION_ALBARAN_VVNVNDoVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_ALBARAN", x); }

            // This full overload does not check p_mensaje_error.
            try { __VALIDACION_ALBARAN_VVNVNDoVoVoV(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_dw_n_alb, p_dw_imp_alb, p_f_factura, out p_albaranes_spy, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_ALBARAN", x); }
        }

        /// <summary>
        /// PROCEDURE VALIDACION_ALBARAN(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_alb IN VARCHAR2,p_dw_imp_alb IN ggalbc.importe%TYPE,p_f_factura IN uqv_facturas.f_factura%TYPE,p_albaranes_spy,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_albaranes_spy">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_alb, [NUMBER(14, 2)] Decimal? p_dw_imp_alb, [DATE] DateTime? p_f_factura, [VARCHAR2(4000)] out String p_albaranes_spy, [VARCHAR2(4000)] out String p_estado)
        {
            // The outputs are buffered in locals until the error check passes.
            String out_p_albaranes_spy, out_p_estado, p_mensaje_error;
            VALIDACION_ALBARAN(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_dw_n_alb, p_dw_imp_alb, p_f_factura, out out_p_albaranes_spy, out out_p_estado, out p_mensaje_error, null);
            // A non-empty message throws before p_albaranes_spy and p_estado are assigned.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.VALIDACION_ALBARAN"); }

            // The outputs are copied only on success.
            p_albaranes_spy = out_p_albaranes_spy;
            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE VALIDACION_ALBARAN_PEDIDO(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_alb IN VARCHAR2,p_dw_imp_alb IN ggalbc.importe%TYPE,p_n_pedido IN varchar2,p_albaranes_spy,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_albaranes_spy">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_ALBARAN_PEDIDO(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, Int32? p_prov_cod, String p_dw_n_alb, Decimal? p_dw_imp_alb, String p_n_pedido, out String p_albaranes_spy, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // This differs from VALIDACION_ALBARAN in taking an order number in place of the
            // invoice date.
            var cnn = p_transaccion.Connection;
            __VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV __VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV;
            try { __VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV = Funcion.Crear<__VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_ALBARAN_PEDIDO", x); }

            // p_mensaje_error is returned unchecked.
            try { __VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_dw_n_alb, p_dw_imp_alb, p_n_pedido, out p_albaranes_spy, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_ALBARAN_PEDIDO", x); }
        }

        /// <summary>
        /// PROCEDURE VALIDACION_ALBARAN_PEDIDO(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_alb IN VARCHAR2,p_dw_imp_alb IN ggalbc.importe%TYPE,p_n_pedido IN varchar2,p_albaranes_spy,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_albaranes_spy">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_ALBARAN_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_alb, [NUMBER(14, 2)] Decimal? p_dw_imp_alb, [VARCHAR2(4000)] String p_n_pedido, [VARCHAR2(4000)] out String p_albaranes_spy, [VARCHAR2(4000)] out String p_estado)
        {
            // The locals keep the caller's outputs unassigned until the error check passes.
            String out_p_albaranes_spy, out_p_estado, p_mensaje_error;
            VALIDACION_ALBARAN_PEDIDO(p_transaccion, p_rsocial_cod, p_rscoemp, p_prov_cod, p_dw_n_alb, p_dw_imp_alb, p_n_pedido, out out_p_albaranes_spy, out out_p_estado, out p_mensaje_error, null);
            // Null or empty means success. Any other text throws with the procedure name.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.VALIDACION_ALBARAN_PEDIDO"); }

            p_albaranes_spy = out_p_albaranes_spy;
            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE VALIDACION_CIF(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_rsoc_nom,p_dir,p_cod_postal,p_poblac_nom,p_provi_nom,p_pais_nom,p_prov_cod,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_rsoc_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_dir">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_cod_postal">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_poblac_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_provi_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_pais_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_prov_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_CIF(IDbTransaction p_transaccion, String p_rsocial_cod, String p_rscoemp, out String p_rsoc_nom, out String p_dir, out String p_cod_postal, out String p_poblac_nom, out String p_provi_nom, out String p_pais_nom, out Int32? p_prov_cod, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // Seven data outputs plus status and message come back. Their widths range from 10 to
            // 80 characters, as set in the delegate.
            var cnn = p_transaccion.Connection;
            __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV;
            try { __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV = Funcion.Crear<__VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_CIF", x); }

            // The caller must check p_mensaje_error before using the supplier data.
            try { __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV(p_transaccion, p_rsocial_cod, p_rscoemp, out p_rsoc_nom, out p_dir, out p_cod_postal, out p_poblac_nom, out p_provi_nom, out p_pais_nom, out p_prov_cod, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_CIF", x); }
        }

        /// <summary>
        /// PROCEDURE VALIDACION_CIF(p_rsocial_cod IN uqv_rsoc.rsocial_cod%TYPE,p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_rsoc_nom,p_dir,p_cod_postal,p_poblac_nom,p_provi_nom,p_pais_nom,p_prov_cod,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_rsoc_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_dir">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_cod_postal">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_poblac_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_provi_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_pais_nom">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_prov_cod">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_CIF(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(40)] out String p_rsoc_nom, [VARCHAR2(80)] out String p_dir, [VARCHAR2(10)] out String p_cod_postal, [VARCHAR2(40)] out String p_poblac_nom, [VARCHAR2(25)] out String p_provi_nom, [VARCHAR2(25)] out String p_pais_nom, [NUMBER(8)] out Int32? p_prov_cod, [VARCHAR2(4000)] out String p_estado)
        {
            // Every output is staged in a local so that nothing reaches the caller when the
            // message check throws.
            String out_p_rsoc_nom, out_p_dir, out_p_cod_postal, out_p_poblac_nom, out_p_provi_nom, out_p_pais_nom, out_p_estado, p_mensaje_error;
            Int32? out_p_prov_cod;
            VALIDACION_CIF(p_transaccion, p_rsocial_cod, p_rscoemp, out out_p_rsoc_nom, out out_p_dir, out out_p_cod_postal, out out_p_poblac_nom, out out_p_provi_nom, out out_p_pais_nom, out out_p_prov_cod, out out_p_estado, out p_mensaje_error, null);
            // The procedure's own error text becomes the exception message.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.VALIDACION_CIF"); }

            // The data outputs are copied only after the message check succeeded.
            p_rsoc_nom = out_p_rsoc_nom;
            p_dir = out_p_dir;
            p_cod_postal = out_p_cod_postal;
            p_poblac_nom = out_p_poblac_nom;
            p_provi_nom = out_p_provi_nom;
            p_pais_nom = out_p_pais_nom;
            p_prov_cod = out_p_prov_cod;
            p_estado = out_p_estado;
        }

        /// <summary>
        /// PROCEDURE VALIDACION_PEDIDO(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_ped IN VARCHAR2,p_importe_ped,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_importe_ped">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_mensaje_error">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_PEDIDO(IDbTransaction p_transaccion, String p_rscoemp, Int32? p_prov_cod, String p_dw_n_ped, out Decimal? p_importe_ped, out String p_estado, out String p_mensaje_error, Config _p_config = null)
        {
            // The order amount comes back as NUMBER(14, 2) in a nullable Decimal.
            var cnn = p_transaccion.Connection;
            __VALIDACION_PEDIDO_VNVoNoVoV __VALIDACION_PEDIDO_VNVoNoVoV;
            try { __VALIDACION_PEDIDO_VNVoNoVoV = Funcion.Crear<__VALIDACION_PEDIDO_VNVoNoVoV>(cnn, _p_config); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_PEDIDO", x); }

            // A failure is reported through p_mensaje_error, not thrown.
            try { __VALIDACION_PEDIDO_VNVoNoVoV(p_transaccion, p_rscoemp, p_prov_cod, p_dw_n_ped, out p_importe_ped, out p_estado, out p_mensaje_error); }
            catch (Exception x) { throw new DalrazoException(x.Message, "DW_PKG.VALIDACION_PEDIDO", x); }
        }

        /// <summary>
        /// PROCEDURE VALIDACION_PEDIDO(p_rscoemp IN uqv_rsoc_emp.rscoemp_cod%TYPE,p_prov_cod IN uqv_facturas.prov_cod%TYPE,p_dw_n_ped IN VARCHAR2,p_importe_ped,p_estado,p_mensaje_error)
        /// </summary>
        /// <param name="p_transaccion">Transacción con la que ejecutar el comando.</param>
        /// <param name="p_importe_ped">Parámetro devuelto por el SP/funcion</param>
        /// <param name="p_estado">Parámetro devuelto por el SP/funcion</param>
        public static void VALIDACION_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_ped, [NUMBER(14, 2)] out Decimal? p_importe_ped, [VARCHAR2(4000)] out String p_estado)
        {
            // The amount is staged in a local and copied only on success.
            Decimal? out_p_importe_ped;
            String out_p_estado, p_mensaje_error;
            VALIDACION_PEDIDO(p_transaccion, p_rscoemp, p_prov_cod, p_dw_n_ped, out out_p_importe_ped, out out_p_estado, out p_mensaje_error, null);
            // When the error text is non-empty this throws, and p_importe_ped is never assigned.
            if (!String.IsNullOrEmpty(p_mensaje_error)) { throw new DalrazoException(p_mensaje_error, "DW_PKG.VALIDACION_PEDIDO"); }

            p_importe_ped = out_p_importe_ped;
            p_estado = out_p_estado;
        }

        /// <summary>
        /// Row shape returned by LISTADO_ALBARANES. The numeric columns are nullable Int32, so NULL
        /// values surface as null.
        /// </summary>
        public interface ILISTADO_ALBARANES
        {
            String GGALBTIP_COD { get; }
            Int32? N_ALBARAN { get; }
            String GGESTADO_COD { get; }
            String SU_REF_ALB { get; }
            Int32? GGCLIPR_COD { get; }
            String USRNOM_CRE { get; }
        }

        /// <summary>
        /// Row shape returned by LISTADO_CLASIF_PROVEEDORES.
        /// </summary>
        public interface ILISTADO_CLASIF_PROVEEDORES
        {
            String RSOCIAL_NOM { get; }
            String RSOCIAL_DIR { get; }
            String COD_POSTAL { get; }
            String RSOCDIR_NOM { get; }
            String PROVI_NOM { get; }
            String PAISES_NOM { get; }
            Int32? GGCLIPR_COD { get; }
            String GGCLIPR_NOM { get; }
            String MONEDAS_COD { get; }
            String GGCLATIP_COD { get; }
            String GGCLASIF_COD { get; }
            String VALOR { get; }
        }

        /// <summary>
        /// Row shape returned by LISTADO_PROVEEDORES.
        /// </summary>
        public interface ILISTADO_PROVEEDORES
        {
            Int32? GGCLIPR_COD { get; }
            String RSOCIAL_COD { get; }
            String RSOCIAL_NOM { get; }
        }

        /// <summary>
        /// The attribute holds the package-qualified procedure name. The delegate's parameter order
        /// and size attributes must match the database signature, because the wrapper calls it
        /// positionally.
        /// </summary>
        [NombreAttribute("DW_PKG.ACTUALIZA_PROXNUM_FACTURA")]
        public delegate void __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String e_cod_grupo, [VARCHAR2(4)] String e_cod_emp, [VARCHAR2(4)] String e_ejer, [VARCHAR2(2)] String e_cod_libro, [VARCHAR2(6)] String e_tipo_fac, [NUMBER(8)] Int32? e_num_fac, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.ANULAR_ASIENTO")]
        public delegate void __ANULAR_ASIENTO_VVVNoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(4)] String p_cfejerc_cod, [VARCHAR2(4)] String p_cfatodiari_cod, [NUMBER(8)] Int32? p_cfatocab_refer, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.ANULAR_FACTURA_CF")]
        public delegate void __ANULAR_FACTURA_CF_VVVVNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.ANULAR_FACTURA_GG")]
        public delegate void __ANULAR_FACTURA_GG_VVVVNDoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [DATE] DateTime? p_f_factura, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.ANULAR_FACTURA")]
        public delegate void __ANULAR_FACTURA_VVVNoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.CALCULAR_I_PARIDAD_DERIVADA")]
        public delegate void __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura);
        
        /// <summary>
        /// For functions, the return attribute declares the type of the returned value.
        /// </summary>
        [NombreAttribute("DW_PKG.CAMBIAR_MONEDA")]
        [return: NUMBER]
        public delegate Decimal? __CAMBIAR_MONEDA_VVVVNVNVNDNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4)] String p_moneda_fac, [NUMBER(14, 7)] Decimal? p_i_paridad_derivada, [VARCHAR2(4)] String p_monedas_emp, [NUMBER(1)] Int32? p_n_decim_emp, [DATE] DateTime? p_fecha, [NUMBER] Decimal? p_importe, [VARCHAR2(4000)] String p_destino, [VARCHAR2(400)] String p_controlar_i_paridad);

        /// <summary>
        /// Parameters marked ref correspond to IN OUT parameters, and out corresponds to OUT.
        /// </summary>
        [NombreAttribute("DW_PKG.COMPROBAR_DTOS")]
        public delegate void __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] ref String grupo, [VARCHAR2(4)] ref String empresa, [VARCHAR2(2)] ref String libro, [VARCHAR2(6)] ref String factutipo, [NUMBER(8)] ref Int32? factura, [VARCHAR2(4)] String p_ggemp_monedas_cod, [VARCHAR2(4000)] ref String existe2, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.CONTABILIZACION_FACTURAS")]
        public delegate void __CONTABILIZACION_FACTURAS_VVVNoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error, [VARCHAR2(4000)] out String p_asiento);

        [NombreAttribute("DW_PKG.CREAR_FACTURA_CF")]
        public delegate void __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(20)] String p_rsocial_cod, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_s_factura, [DATE] DateTime? p_f_factura, [DATE] DateTime? p_f_dua, [VARCHAR2(30)] String p_n_dua, [NUMBER(14, 2)] Decimal? p_base_imponible1, [NUMBER(14, 2)] Decimal? p_base_imponible2, [NUMBER(14, 2)] Decimal? p_base_imponible3, [NUMBER(14, 2)] Decimal? p_cuota_iva1, [NUMBER(14, 2)] Decimal? p_cuota_iva2, [NUMBER(14, 2)] Decimal? p_cuota_iva3, [NUMBER(8, 5)] Decimal? p_pj_iva1, [NUMBER(8, 5)] Decimal? p_pj_iva2, [NUMBER(8, 5)] Decimal? p_pj_iva3, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv1, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv2, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv3, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv1, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv2, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv3, [NUMBER(14, 2)] Decimal? p_cuota_irpf, [NUMBER(14, 2)] Decimal? p_i_fac_monext, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(4000)] String p_dw_url, [VARCHAR2(15)] String p_cfcta_cod, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error, [VARCHAR2(2)] out String p_cfivalibro_cod, [VARCHAR2(6)] out String p_factutipo_cod, [NUMBER(8)] out Int32? p_n_factura);

        [NombreAttribute("DW_PKG.CREAR_FACTURA_GG")]
        public delegate void __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(20)] String p_rsocial_cod, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_s_factura, [DATE] DateTime? p_f_factura, [DATE] DateTime? p_f_dua, [VARCHAR2(30)] String p_n_dua, [NUMBER(14, 2)] Decimal? p_base_imponible1, [NUMBER(14, 2)] Decimal? p_base_imponible2, [NUMBER(14, 2)] Decimal? p_base_imponible3, [NUMBER(14, 2)] Decimal? p_cuota_iva1, [NUMBER(14, 2)] Decimal? p_cuota_iva2, [NUMBER(14, 2)] Decimal? p_cuota_iva3, [NUMBER(8, 5)] Decimal? p_pj_iva1, [NUMBER(8, 5)] Decimal? p_pj_iva2, [NUMBER(8, 5)] Decimal? p_pj_iva3, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv1, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv2, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv3, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv1, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv2, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv3, [NUMBER(14, 2)] Decimal? p_cuota_irpf, [NUMBER(14, 2)] Decimal? p_i_fac_monext, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(4000)] String p_dw_url, [VARCHAR2(4000)] String p_albaranes_spy, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error, [VARCHAR2(2)] out String p_cfivalibro_cod, [VARCHAR2(6)] out String p_factutipo_cod, [NUMBER(8)] out Int32? p_n_factura);

        [NombreAttribute("DW_PKG.CREA_MOD_BORR_FACTUGRAF")]
        [return: VARCHAR2(4000)]
        public delegate String __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_emp_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(20)] String p_cod_descr, [VARCHAR2(400)] String p_path_fic, [VARCHAR2(4000)] String p_opcion);

        [NombreAttribute("DW_PKG.CREA_MOD_BORR_GGALBCGRAF")]
        [return: VARCHAR2(4000)]
        public delegate String __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod, [NUMBER(8)] Int32? p_n_albaran, [VARCHAR2(20)] String p_cod_descr, [VARCHAR2(400)] String p_path_fic, [VARCHAR2(4000)] String p_opcion);

        [NombreAttribute("DW_PKG.DAME_CFIVATIP_COD")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_CFIVATIP_COD_VVVVVVND(IDbTransaction p_transaccion, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(2)] String p_cfivalibro_cpra, [VARCHAR2(2)] String p_cfivaclase_cod, [VARCHAR2(4000)] String p_intra_sn, [VARCHAR2(4000)] String p_isp_sn, [VARCHAR2(4)] String p_cfivatimpu_cod, [NUMBER(8, 5)] Decimal? p_pj_iva, [DATE] DateTime? p_f_factura);

        [NombreAttribute("DW_PKG.DAME_GRUPO_EMP_CIF")]
        public delegate void __DAME_GRUPO_EMP_CIF_VoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(4)] out String p_empgrupo_cod, [VARCHAR2(4)] out String p_emp_cod, [VARCHAR2(40)] out String p_emp_nombre);

        [NombreAttribute("DW_PKG.DAME_RSOCIAL_CONDI")]
        public delegate void __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Int32? p_ggclipr_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(20)] String p_rsocial_opc, [VARCHAR2(4)] String p_rsoccondi_c, [VARCHAR2(20)] out String p_rsocial_cod, [VARCHAR2(4)] out String p_rsoccondi_cod);

        [NombreAttribute("DW_PKG.GENERAR_FACTUDTOC")]
        public delegate void __GENERAR_FACTUDTOC_VVVVVNVD(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [VARCHAR2(4)] String p_monedas_cod, [DATE] DateTime? p_f_factura);

        [NombreAttribute("DW_PKG.GENERA_IVA_POR_GG")]
        public delegate void __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [DATE] DateTime? p_f_factura, [VARCHAR2(4)] String p_moneda_fac, [NUMBER(1)] Int32? p_fac_n_decim, [VARCHAR2(4)] String p_monedas_emp, [NUMBER(1)] Int32? p_ggemp_n_decim, [VARCHAR2(400)] String p_controlar_i_paridad, [VARCHAR2(4000)] String p_impu_includ_sn, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.GENERA_VENCIMIENTOS_GG")]
        public delegate void __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura, [DATE] DateTime? p_f_factura, [VARCHAR2(1)] String p_tip_vc, [NUMBER(8)] Int32? p_ggclipr_cod, [VARCHAR2(6)] String p_fpago_cod, [VARCHAR2(4)] String p_mon_fac, [VARCHAR2(4)] String p_mon_emp, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error, [VARCHAR2(6)] out String fpago);

        [NombreAttribute("DW_PKG.IMPUESTOS_INCLUIDOS_GG")]
        [return: VARCHAR2(4000)]
        public delegate String __IMPUESTOS_INCLUIDOS_GG_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(2)] String p_cfivalibro_cod, [VARCHAR2(6)] String p_factutipo_cod, [NUMBER(8)] Int32? p_n_factura);

        /// <summary>
        /// The order here must match INTEGRACION_FACTURAS exactly. Many adjacent parameters share a
        /// type, so a misordering would still compile.
        /// </summary>
        [NombreAttribute("DW_PKG.INTEGRACION_FACTURAS")]
        public delegate void __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_s_factura, [DATE] DateTime? p_f_factura, [DATE] DateTime? p_f_dua, [VARCHAR2(30)] String p_n_dua, [NUMBER(14, 2)] Decimal? p_base_imponible1, [NUMBER(14, 2)] Decimal? p_base_imponible2, [NUMBER(14, 2)] Decimal? p_base_imponible3, [NUMBER(14, 2)] Decimal? p_cuota_iva1, [NUMBER(14, 2)] Decimal? p_cuota_iva2, [NUMBER(14, 2)] Decimal? p_cuota_iva3, [NUMBER(8, 5)] Decimal? p_pj_iva1, [NUMBER(8, 5)] Decimal? p_pj_iva2, [NUMBER(8, 5)] Decimal? p_pj_iva3, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv1, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv2, [NUMBER(14, 2)] Decimal? p_cuota_rec_equiv3, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv1, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv2, [NUMBER(8, 5)] Decimal? p_pj_rec_equiv3, [NUMBER(14, 2)] Decimal? p_cuota_irpf, [NUMBER(14, 2)] Decimal? p_i_fac_monext, [VARCHAR2(4)] String p_mon_fac, [VARCHAR2(4000)] String p_dw_url, [VARCHAR2(4000)] String p_tipo_factura, [VARCHAR2(4000)] String p_albaranes_spy, [NUMBER(14, 2)] Decimal? p_dw_imp_alb, [VARCHAR2(15)] String p_cfcta_cod, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error, [VARCHAR2(2)] out String p_cfivalibro_cod, [VARCHAR2(6)] out String p_factutipo_cod, [NUMBER(8)] out Int32? p_n_factura);

        [NombreAttribute("DW_PKG.LISTADO_ALBARANES")]
        public delegate IEnumerable<ILISTADO_ALBARANES> __LISTADO_ALBARANES_VVNV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_alb);

        [NombreAttribute("DW_PKG.LISTADO_CLASIF_PROVEEDORES")]
        public delegate IEnumerable<ILISTADO_CLASIF_PROVEEDORES> __LISTADO_CLASIF_PROVEEDORES_VV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp);

        [NombreAttribute("DW_PKG.LISTADO_PROVEEDORES")]
        public delegate IEnumerable<ILISTADO_PROVEEDORES> __LISTADO_PROVEEDORES_V(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp);

        /// <summary>
        /// The input and return are both unsized NUMBER.
        /// </summary>
        [NombreAttribute("DW_PKG.REDONDEA_PARIDAD")]
        [return: NUMBER]
        public delegate Decimal? __REDONDEA_PARIDAD_N(IDbTransaction p_transaccion, [NUMBER] Decimal? p_paridad);

        [NombreAttribute("DW_PKG.VALIDACION_ALBARAN_PEDIDO")]
        public delegate void __VALIDACION_ALBARAN_PEDIDO_VVNVNVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_alb, [NUMBER(14, 2)] Decimal? p_dw_imp_alb, [VARCHAR2(4000)] String p_n_pedido, [VARCHAR2(4000)] out String p_albaranes_spy, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.VALIDACION_ALBARAN")]
        public delegate void __VALIDACION_ALBARAN_VVNVNDoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_alb, [NUMBER(14, 2)] Decimal? p_dw_imp_alb, [DATE] DateTime? p_f_factura, [VARCHAR2(4000)] out String p_albaranes_spy, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.VALIDACION_CIF")]
        public delegate void __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rsocial_cod, [VARCHAR2(20)] String p_rscoemp, [VARCHAR2(40)] out String p_rsoc_nom, [VARCHAR2(80)] out String p_dir, [VARCHAR2(10)] out String p_cod_postal, [VARCHAR2(40)] out String p_poblac_nom, [VARCHAR2(25)] out String p_provi_nom, [VARCHAR2(25)] out String p_pais_nom, [NUMBER(8)] out Int32? p_prov_cod, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);

        [NombreAttribute("DW_PKG.VALIDACION_PEDIDO")]
        public delegate void __VALIDACION_PEDIDO_VNVoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(20)] String p_rscoemp, [NUMBER(8)] Int32? p_prov_cod, [VARCHAR2(100)] String p_dw_n_ped, [NUMBER(14, 2)] out Decimal? p_importe_ped, [VARCHAR2(4000)] out String p_estado, [VARCHAR2(4000)] out String p_mensaje_error);
    }
}
