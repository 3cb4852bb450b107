-- Sustituto (stand-in) del package DW_PKG del ERP para MariaDB.
-- El package real está en Oracle, que estas máquinas no tienen. Esto no es el ERP: cada rutina
-- tiene el nombre y los parámetros de su delegado en src/Dw_pkg.cs y calcula sus salidas a partir
-- de sus entradas, para que la biblioteca se pueda ejecutar y probar.
-- p_estado une los valores clave sobre los que actúa; p_mensaje_error es NULL si la entrada es
-- buena y nombra el valor clave que falta si es NULL. Las rutinas sin p_mensaje_error lanzan un
-- error SQL (SIGNAL) que nombra el valor clave que falta. Los números que el package asignaría
-- salen de una SEQUENCE. Las tablas PROVEEDORES y ALBARANES guardan las filas que el llamador
-- graba y que las rutinas devuelven.
-- Carga (como root): mariadb < stubs/dw_pkg.sql

DROP DATABASE IF EXISTS DW_PKG;
CREATE DATABASE DW_PKG;
USE DW_PKG;

CREATE TABLE PROVEEDORES (
    RSCOEMP VARCHAR(20) NOT NULL,
    RSOCIAL_COD VARCHAR(20) NOT NULL,
    GGCLIPR_COD INT,
    RSOCIAL_NOM VARCHAR(40),
    RSOCIAL_DIR VARCHAR(80),
    COD_POSTAL VARCHAR(10),
    RSOCDIR_NOM VARCHAR(40),
    PROVI_NOM VARCHAR(25),
    PAISES_NOM VARCHAR(25),
    GGCLIPR_NOM VARCHAR(40),
    MONEDAS_COD VARCHAR(4),
    GGCLATIP_COD VARCHAR(4),
    GGCLASIF_COD VARCHAR(4),
    VALOR VARCHAR(40)
);

CREATE TABLE ALBARANES (
    RSOCIAL_COD VARCHAR(20) NOT NULL,
    RSCOEMP VARCHAR(20) NOT NULL,
    GGALBTIP_COD VARCHAR(8),
    N_ALBARAN INT,
    GGESTADO_COD VARCHAR(4),
    SU_REF_ALB VARCHAR(100),
    GGCLIPR_COD INT,
    USRNOM_CRE VARCHAR(40),
    N_PEDIDO VARCHAR(100),
    IMPORTE DECIMAL(14, 2)
);

CREATE SEQUENCE SEQ_FACTURAS;
CREATE SEQUENCE SEQ_ASIENTOS;

CREATE USER IF NOT EXISTS 'dalrazo'@'localhost' IDENTIFIED BY 'dalrazo';
GRANT ALL PRIVILEGES ON DW_PKG.* TO 'dalrazo'@'localhost';

DELIMITER //

CREATE PROCEDURE ACTUALIZA_PROXNUM_FACTURA(IN e_cod_grupo VARCHAR(4), IN e_cod_emp VARCHAR(4), IN e_ejer VARCHAR(4), IN e_cod_libro VARCHAR(2), IN e_tipo_fac VARCHAR(6), IN e_num_fac INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF e_num_fac IS NULL THEN
        SET p_mensaje_error = 'Falta e_num_fac';
    ELSE
        SET p_estado = CONCAT_WS('/', e_cod_grupo, e_cod_emp, e_ejer, e_cod_libro, e_tipo_fac, e_num_fac);
    END IF;
END //

CREATE PROCEDURE ANULAR_ASIENTO(IN p_rscoemp VARCHAR(20), IN p_cfejerc_cod VARCHAR(4), IN p_cfatodiari_cod VARCHAR(4), IN p_cfatocab_refer INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_cfatocab_refer IS NULL THEN
        SET p_mensaje_error = 'Falta p_cfatocab_refer';
    ELSE
        SET p_estado = CONCAT_WS('/', p_rscoemp, p_cfejerc_cod, p_cfatodiari_cod, p_cfatocab_refer);
    END IF;
END //

CREATE PROCEDURE ANULAR_FACTURA_CF(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura);
    END IF;
END //

CREATE PROCEDURE ANULAR_FACTURA_GG(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, IN p_f_factura DATE, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura);
    END IF;
END //

CREATE PROCEDURE ANULAR_FACTURA(IN p_rscoemp VARCHAR(20), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET p_estado = CONCAT_WS('/', p_rscoemp, p_cfivalibro_cod, p_factutipo_cod, p_n_factura);
    END IF;
END //

CREATE PROCEDURE CALCULAR_I_PARIDAD_DERIVADA(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT)
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
END //

-- Pasa p_importe a p_destino: a la moneda de la empresa multiplica por la paridad y, a otra,
-- divide por ella; redondea a los decimales de la moneda de la empresa.
CREATE FUNCTION CAMBIAR_MONEDA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_moneda_fac VARCHAR(4), p_i_paridad_derivada DECIMAL(14, 7), p_monedas_emp VARCHAR(4), p_n_decim_emp INT, p_fecha DATE, p_importe DECIMAL(38, 10), p_destino VARCHAR(4000), p_controlar_i_paridad VARCHAR(400)) RETURNS DECIMAL(38, 10) NO SQL
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
    RETURN ROUND(IF(p_destino = p_monedas_emp, p_importe * p_i_paridad_derivada, p_importe / p_i_paridad_derivada), p_n_decim_emp);
END //

-- Devuelve los códigos en mayúsculas y en existe2 lo que traía junto a la moneda.
CREATE PROCEDURE COMPROBAR_DTOS(INOUT grupo VARCHAR(4), INOUT empresa VARCHAR(4), INOUT libro VARCHAR(2), INOUT factutipo VARCHAR(6), INOUT factura INT, IN p_ggemp_monedas_cod VARCHAR(4), INOUT existe2 VARCHAR(4000), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF factura IS NULL THEN
        SET p_mensaje_error = 'Falta factura';
    ELSE
        SET grupo = UPPER(grupo), empresa = UPPER(empresa), libro = UPPER(libro), factutipo = UPPER(factutipo);
        SET existe2 = CONCAT_WS('/', existe2, p_ggemp_monedas_cod);
        SET p_estado = CONCAT_WS('/', grupo, empresa, libro, factutipo, factura);
    END IF;
END //

CREATE PROCEDURE CONTABILIZACION_FACTURAS(IN p_rscoemp VARCHAR(20), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000), OUT p_asiento VARCHAR(4000))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET p_asiento = NEXT VALUE FOR SEQ_ASIENTOS;
        SET p_estado = CONCAT_WS('/', p_rscoemp, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_asiento);
    END IF;
END //

-- El libro de la factura nueva es el de la rutina (CF o GG), su tipo el libro con el año de la
-- factura y su número el siguiente de SEQ_FACTURAS. p_estado lleva el total de la factura.
CREATE PROCEDURE CREAR_FACTURA_CF(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_rsocial_cod VARCHAR(20), IN p_prov_cod INT, IN p_s_factura VARCHAR(100), IN p_f_factura DATE, IN p_f_dua DATE, IN p_n_dua VARCHAR(30), IN p_base_imponible1 DECIMAL(14, 2), IN p_base_imponible2 DECIMAL(14, 2), IN p_base_imponible3 DECIMAL(14, 2), IN p_cuota_iva1 DECIMAL(14, 2), IN p_cuota_iva2 DECIMAL(14, 2), IN p_cuota_iva3 DECIMAL(14, 2), IN p_pj_iva1 DECIMAL(8, 5), IN p_pj_iva2 DECIMAL(8, 5), IN p_pj_iva3 DECIMAL(8, 5), IN p_cuota_rec_equiv1 DECIMAL(14, 2), IN p_cuota_rec_equiv2 DECIMAL(14, 2), IN p_cuota_rec_equiv3 DECIMAL(14, 2), IN p_pj_rec_equiv1 DECIMAL(8, 5), IN p_pj_rec_equiv2 DECIMAL(8, 5), IN p_pj_rec_equiv3 DECIMAL(8, 5), IN p_cuota_irpf DECIMAL(14, 2), IN p_i_fac_monext DECIMAL(14, 2), IN p_monedas_cod VARCHAR(4), IN p_dw_url VARCHAR(4000), IN p_cfcta_cod VARCHAR(15), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000), OUT p_cfivalibro_cod VARCHAR(2), OUT p_factutipo_cod VARCHAR(6), OUT p_n_factura INT)
BEGIN
    IF p_s_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_s_factura';
    ELSE
        SET p_cfivalibro_cod = 'CF', p_factutipo_cod = CONCAT('CF', DATE_FORMAT(p_f_factura, '%y')), p_n_factura = NEXT VALUE FOR SEQ_FACTURAS;
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_prov_cod, p_s_factura, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfcta_cod, p_monedas_cod,
            IFNULL(p_base_imponible1, 0) + IFNULL(p_base_imponible2, 0) + IFNULL(p_base_imponible3, 0) + IFNULL(p_cuota_iva1, 0) + IFNULL(p_cuota_iva2, 0) + IFNULL(p_cuota_iva3, 0)
            + IFNULL(p_cuota_rec_equiv1, 0) + IFNULL(p_cuota_rec_equiv2, 0) + IFNULL(p_cuota_rec_equiv3, 0) - IFNULL(p_cuota_irpf, 0));
    END IF;
END //

CREATE PROCEDURE CREAR_FACTURA_GG(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_rsocial_cod VARCHAR(20), IN p_prov_cod INT, IN p_s_factura VARCHAR(100), IN p_f_factura DATE, IN p_f_dua DATE, IN p_n_dua VARCHAR(30), IN p_base_imponible1 DECIMAL(14, 2), IN p_base_imponible2 DECIMAL(14, 2), IN p_base_imponible3 DECIMAL(14, 2), IN p_cuota_iva1 DECIMAL(14, 2), IN p_cuota_iva2 DECIMAL(14, 2), IN p_cuota_iva3 DECIMAL(14, 2), IN p_pj_iva1 DECIMAL(8, 5), IN p_pj_iva2 DECIMAL(8, 5), IN p_pj_iva3 DECIMAL(8, 5), IN p_cuota_rec_equiv1 DECIMAL(14, 2), IN p_cuota_rec_equiv2 DECIMAL(14, 2), IN p_cuota_rec_equiv3 DECIMAL(14, 2), IN p_pj_rec_equiv1 DECIMAL(8, 5), IN p_pj_rec_equiv2 DECIMAL(8, 5), IN p_pj_rec_equiv3 DECIMAL(8, 5), IN p_cuota_irpf DECIMAL(14, 2), IN p_i_fac_monext DECIMAL(14, 2), IN p_monedas_cod VARCHAR(4), IN p_dw_url VARCHAR(4000), IN p_albaranes_spy VARCHAR(4000), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000), OUT p_cfivalibro_cod VARCHAR(2), OUT p_factutipo_cod VARCHAR(6), OUT p_n_factura INT)
BEGIN
    IF p_s_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_s_factura';
    ELSE
        SET p_cfivalibro_cod = 'GG', p_factutipo_cod = CONCAT('GG', DATE_FORMAT(p_f_factura, '%y')), p_n_factura = NEXT VALUE FOR SEQ_FACTURAS;
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_rsocial_cod, p_prov_cod, p_s_factura, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_albaranes_spy, p_monedas_cod,
            IFNULL(p_base_imponible1, 0) + IFNULL(p_base_imponible2, 0) + IFNULL(p_base_imponible3, 0) + IFNULL(p_cuota_iva1, 0) + IFNULL(p_cuota_iva2, 0) + IFNULL(p_cuota_iva3, 0)
            + IFNULL(p_cuota_rec_equiv1, 0) + IFNULL(p_cuota_rec_equiv2, 0) + IFNULL(p_cuota_rec_equiv3, 0) - IFNULL(p_cuota_irpf, 0));
    END IF;
END //

-- p_opcion: C crea, M modifica, B borra el documento de la factura.
CREATE FUNCTION CREA_MOD_BORR_FACTUGRAF(p_emp_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cod_descr VARCHAR(20), p_path_fic VARCHAR(400), p_opcion VARCHAR(4000)) RETURNS VARCHAR(4000) NO SQL
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
    RETURN CONCAT_WS('/', p_opcion, p_emp_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cod_descr, p_path_fic);
END //

-- p_opcion: C crea, M modifica, B borra el documento del albarán.
CREATE FUNCTION CREA_MOD_BORR_GGALBCGRAF(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_tip_vc VARCHAR(1), p_ggalbtip_cod VARCHAR(8), p_n_albaran INT, p_cod_descr VARCHAR(20), p_path_fic VARCHAR(400), p_opcion VARCHAR(4000)) RETURNS VARCHAR(4000) NO SQL
BEGIN
    IF p_n_albaran IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_albaran';
    END IF;
    RETURN CONCAT_WS('/', p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_cod_descr, p_path_fic);
END //

-- El código del tipo de IVA une libro, clase, impuesto y porcentaje, con INTRA e ISP si son 'S'.
CREATE FUNCTION DAME_CFIVATIP_COD(p_cfivalibro_cod VARCHAR(2), p_cfivalibro_cpra VARCHAR(2), p_cfivaclase_cod VARCHAR(2), p_intra_sn VARCHAR(4000), p_isp_sn VARCHAR(4000), p_cfivatimpu_cod VARCHAR(4), p_pj_iva DECIMAL(8, 5), p_f_factura DATE) RETURNS VARCHAR(4000) NO SQL
BEGIN
    IF p_cfivalibro_cod IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_cfivalibro_cod';
    END IF;
    RETURN CONCAT_WS('-', p_cfivalibro_cod, p_cfivalibro_cpra, p_cfivaclase_cod, IF(p_intra_sn = 'S', 'INTRA', NULL), IF(p_isp_sn = 'S', 'ISP', NULL), p_cfivatimpu_cod, p_pj_iva + 0, YEAR(p_f_factura));
END //

-- El código de la empresa es el del grupo (4 primeros caracteres) seguido del de la empresa.
CREATE PROCEDURE DAME_GRUPO_EMP_CIF(IN p_rscoemp VARCHAR(20), OUT p_empgrupo_cod VARCHAR(4), OUT p_emp_cod VARCHAR(4), OUT p_emp_nombre VARCHAR(40))
BEGIN
    IF p_rscoemp IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_rscoemp';
    END IF;
    SET p_empgrupo_cod = LEFT(p_rscoemp, 4), p_emp_cod = SUBSTRING(p_rscoemp, 5, 4), p_emp_nombre = CONCAT('Empresa ', p_rscoemp);
END //

-- La razón social es p_rsocial_opc o, sin ella, el tipo y el código del cliente o proveedor; la
-- condición es p_rsoccondi_c o, sin ella, el tipo de factura.
CREATE PROCEDURE DAME_RSOCIAL_CONDI(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT, IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, IN p_rsocial_opc VARCHAR(20), IN p_rsoccondi_c VARCHAR(4), OUT p_rsocial_cod VARCHAR(20), OUT p_rsoccondi_cod VARCHAR(4))
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
    SET p_rsocial_cod = IFNULL(p_rsocial_opc, CONCAT(p_tip_vc, p_ggclipr_cod)), p_rsoccondi_cod = IFNULL(p_rsoccondi_c, LEFT(p_factutipo_cod, 4));
END //

CREATE PROCEDURE GENERAR_FACTUDTOC(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_tip_vc VARCHAR(1), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, IN p_monedas_cod VARCHAR(4), IN p_f_factura DATE)
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
END //

CREATE PROCEDURE GENERA_IVA_POR_GG(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, IN p_f_factura DATE, IN p_moneda_fac VARCHAR(4), IN p_fac_n_decim INT, IN p_monedas_emp VARCHAR(4), IN p_ggemp_n_decim INT, IN p_controlar_i_paridad VARCHAR(400), IN p_impu_includ_sn VARCHAR(4000), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura, p_moneda_fac, p_impu_includ_sn);
    END IF;
END //

-- fpago es la forma de pago dada; p_estado lleva el primer vencimiento, a 30 días de la factura.
CREATE PROCEDURE GENERA_VENCIMIENTOS_GG(IN p_empgrupo_cod VARCHAR(4), IN p_emp_cod VARCHAR(4), IN p_cfivalibro_cod VARCHAR(2), IN p_factutipo_cod VARCHAR(6), IN p_n_factura INT, IN p_f_factura DATE, IN p_tip_vc VARCHAR(1), IN p_ggclipr_cod INT, IN p_fpago_cod VARCHAR(6), IN p_mon_fac VARCHAR(4), IN p_mon_emp VARCHAR(4), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000), OUT fpago VARCHAR(6))
BEGIN
    IF p_n_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_n_factura';
    ELSE
        SET fpago = p_fpago_cod;
        SET p_estado = CONCAT_WS('/', p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_factura + INTERVAL 30 DAY);
    END IF;
END //

-- Los impuestos están incluidos en los tipos de factura que acaban en I.
CREATE FUNCTION IMPUESTOS_INCLUIDOS_GG(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT) RETURNS VARCHAR(4000) NO SQL
BEGIN
    IF p_n_factura IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_n_factura';
    END IF;
    RETURN IF(RIGHT(p_factutipo_cod, 1) = 'I', 'S', 'N');
END //

-- Como CREAR_FACTURA_CF, con el libro de los dos primeros caracteres de p_tipo_factura.
CREATE PROCEDURE INTEGRACION_FACTURAS(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20), IN p_prov_cod INT, IN p_s_factura VARCHAR(100), IN p_f_factura DATE, IN p_f_dua DATE, IN p_n_dua VARCHAR(30), IN p_base_imponible1 DECIMAL(14, 2), IN p_base_imponible2 DECIMAL(14, 2), IN p_base_imponible3 DECIMAL(14, 2), IN p_cuota_iva1 DECIMAL(14, 2), IN p_cuota_iva2 DECIMAL(14, 2), IN p_cuota_iva3 DECIMAL(14, 2), IN p_pj_iva1 DECIMAL(8, 5), IN p_pj_iva2 DECIMAL(8, 5), IN p_pj_iva3 DECIMAL(8, 5), IN p_cuota_rec_equiv1 DECIMAL(14, 2), IN p_cuota_rec_equiv2 DECIMAL(14, 2), IN p_cuota_rec_equiv3 DECIMAL(14, 2), IN p_pj_rec_equiv1 DECIMAL(8, 5), IN p_pj_rec_equiv2 DECIMAL(8, 5), IN p_pj_rec_equiv3 DECIMAL(8, 5), IN p_cuota_irpf DECIMAL(14, 2), IN p_i_fac_monext DECIMAL(14, 2), IN p_mon_fac VARCHAR(4), IN p_dw_url VARCHAR(4000), IN p_tipo_factura VARCHAR(4000), IN p_albaranes_spy VARCHAR(4000), IN p_dw_imp_alb DECIMAL(14, 2), IN p_cfcta_cod VARCHAR(15), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000), OUT p_cfivalibro_cod VARCHAR(2), OUT p_factutipo_cod VARCHAR(6), OUT p_n_factura INT)
BEGIN
    IF p_s_factura IS NULL THEN
        SET p_mensaje_error = 'Falta p_s_factura';
    ELSE
        SET p_cfivalibro_cod = LEFT(p_tipo_factura, 2), p_factutipo_cod = CONCAT(p_cfivalibro_cod, DATE_FORMAT(p_f_factura, '%y')), p_n_factura = NEXT VALUE FOR SEQ_FACTURAS;
        SET p_estado = CONCAT_WS('/', p_rscoemp, p_rsocial_cod, p_prov_cod, p_s_factura, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_albaranes_spy, p_dw_imp_alb, p_cfcta_cod, p_mon_fac,
            IFNULL(p_base_imponible1, 0) + IFNULL(p_base_imponible2, 0) + IFNULL(p_base_imponible3, 0) + IFNULL(p_cuota_iva1, 0) + IFNULL(p_cuota_iva2, 0) + IFNULL(p_cuota_iva3, 0)
            + IFNULL(p_cuota_rec_equiv1, 0) + IFNULL(p_cuota_rec_equiv2, 0) + IFNULL(p_cuota_rec_equiv3, 0) - IFNULL(p_cuota_irpf, 0));
    END IF;
END //

-- Albaranes de la empresa y la razón social, del proveedor y con la referencia dados si no son NULL.
CREATE PROCEDURE LISTADO_ALBARANES(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20), IN p_prov_cod INT, IN p_dw_n_alb VARCHAR(100))
BEGIN
    IF p_rscoemp IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_rscoemp';
    END IF;
    SELECT GGALBTIP_COD, N_ALBARAN, GGESTADO_COD, SU_REF_ALB, GGCLIPR_COD, USRNOM_CRE FROM ALBARANES
    WHERE RSCOEMP = p_rscoemp AND RSOCIAL_COD = p_rsocial_cod AND (p_prov_cod IS NULL OR GGCLIPR_COD = p_prov_cod) AND (p_dw_n_alb IS NULL OR SU_REF_ALB = p_dw_n_alb)
    ORDER BY GGALBTIP_COD, N_ALBARAN;
END //

CREATE PROCEDURE LISTADO_CLASIF_PROVEEDORES(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20))
BEGIN
    IF p_rscoemp IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_rscoemp';
    END IF;
    SELECT RSOCIAL_NOM, RSOCIAL_DIR, COD_POSTAL, RSOCDIR_NOM, PROVI_NOM, PAISES_NOM, GGCLIPR_COD, GGCLIPR_NOM, MONEDAS_COD, GGCLATIP_COD, GGCLASIF_COD, VALOR FROM PROVEEDORES
    WHERE RSCOEMP = p_rscoemp AND RSOCIAL_COD = p_rsocial_cod
    ORDER BY GGCLATIP_COD, GGCLASIF_COD;
END //

CREATE PROCEDURE LISTADO_PROVEEDORES(IN p_rscoemp VARCHAR(20))
BEGIN
    IF p_rscoemp IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta p_rscoemp';
    END IF;
    SELECT DISTINCT GGCLIPR_COD, RSOCIAL_COD, RSOCIAL_NOM FROM PROVEEDORES WHERE RSCOEMP = p_rscoemp ORDER BY GGCLIPR_COD;
END //

-- Redondea la paridad a los 7 decimales con que se guarda.
CREATE FUNCTION REDONDEA_PARIDAD(p_paridad DECIMAL(38, 10)) RETURNS DECIMAL(38, 10) NO SQL
BEGIN
    RETURN ROUND(p_paridad, 7);
END //

-- p_dw_n_alb lleva las referencias de los albaranes separadas por comas; p_albaranes_spy lista los
-- albaranes encontrados y su importe total ha de ser p_dw_imp_alb.
CREATE PROCEDURE VALIDACION_ALBARAN_PEDIDO(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20), IN p_prov_cod INT, IN p_dw_n_alb VARCHAR(100), IN p_dw_imp_alb DECIMAL(14, 2), IN p_n_pedido VARCHAR(4000), OUT p_albaranes_spy VARCHAR(4000), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    DECLARE v_importe DECIMAL(14, 2);
    IF p_dw_n_alb IS NULL THEN
        SET p_mensaje_error = 'Falta p_dw_n_alb';
    ELSE
        SELECT GROUP_CONCAT(CONCAT(GGALBTIP_COD, '-', N_ALBARAN) ORDER BY GGALBTIP_COD, N_ALBARAN), SUM(IMPORTE) INTO p_albaranes_spy, v_importe FROM ALBARANES
        WHERE RSCOEMP = p_rscoemp AND RSOCIAL_COD = p_rsocial_cod AND GGCLIPR_COD = p_prov_cod AND FIND_IN_SET(SU_REF_ALB, p_dw_n_alb) AND N_PEDIDO = p_n_pedido;
        IF p_albaranes_spy IS NULL THEN
            SET p_mensaje_error = CONCAT('No hay albaranes ', p_dw_n_alb, ' del pedido ', p_n_pedido);
        ELSEIF v_importe <> p_dw_imp_alb THEN
            SET p_mensaje_error = CONCAT('El importe de los albaranes ', p_dw_n_alb, ' es ', v_importe, ', no ', p_dw_imp_alb);
        ELSE
            SET p_estado = CONCAT_WS('/', p_rscoemp, p_rsocial_cod, p_prov_cod, p_n_pedido, p_albaranes_spy, v_importe);
        END IF;
    END IF;
END //

CREATE PROCEDURE VALIDACION_ALBARAN(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20), IN p_prov_cod INT, IN p_dw_n_alb VARCHAR(100), IN p_dw_imp_alb DECIMAL(14, 2), IN p_f_factura DATE, OUT p_albaranes_spy VARCHAR(4000), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    DECLARE v_importe DECIMAL(14, 2);
    IF p_dw_n_alb IS NULL THEN
        SET p_mensaje_error = 'Falta p_dw_n_alb';
    ELSE
        SELECT GROUP_CONCAT(CONCAT(GGALBTIP_COD, '-', N_ALBARAN) ORDER BY GGALBTIP_COD, N_ALBARAN), SUM(IMPORTE) INTO p_albaranes_spy, v_importe FROM ALBARANES
        WHERE RSCOEMP = p_rscoemp AND RSOCIAL_COD = p_rsocial_cod AND GGCLIPR_COD = p_prov_cod AND FIND_IN_SET(SU_REF_ALB, p_dw_n_alb);
        IF p_albaranes_spy IS NULL THEN
            SET p_mensaje_error = CONCAT('No hay albaranes ', p_dw_n_alb);
        ELSEIF v_importe <> p_dw_imp_alb THEN
            SET p_mensaje_error = CONCAT('El importe de los albaranes ', p_dw_n_alb, ' es ', v_importe, ', no ', p_dw_imp_alb);
        ELSE
            SET p_estado = CONCAT_WS('/', p_rscoemp, p_rsocial_cod, p_prov_cod, p_f_factura, p_albaranes_spy, v_importe);
        END IF;
    END IF;
END //

CREATE PROCEDURE VALIDACION_CIF(IN p_rsocial_cod VARCHAR(20), IN p_rscoemp VARCHAR(20), OUT p_rsoc_nom VARCHAR(40), OUT p_dir VARCHAR(80), OUT p_cod_postal VARCHAR(10), OUT p_poblac_nom VARCHAR(40), OUT p_provi_nom VARCHAR(25), OUT p_pais_nom VARCHAR(25), OUT p_prov_cod INT, OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_rsocial_cod IS NULL THEN
        SET p_mensaje_error = 'Falta p_rsocial_cod';
    ELSE
        SELECT RSOCIAL_NOM, RSOCIAL_DIR, COD_POSTAL, RSOCDIR_NOM, PROVI_NOM, PAISES_NOM, GGCLIPR_COD
        INTO p_rsoc_nom, p_dir, p_cod_postal, p_poblac_nom, p_provi_nom, p_pais_nom, p_prov_cod
        FROM PROVEEDORES WHERE RSCOEMP = p_rscoemp AND RSOCIAL_COD = p_rsocial_cod LIMIT 1;
        IF p_prov_cod IS NULL THEN
            SET p_mensaje_error = CONCAT('No existe el proveedor ', p_rsocial_cod, ' en ', IFNULL(p_rscoemp, 'NULL'));
        ELSE
            SET p_estado = CONCAT_WS('/', p_rscoemp, p_rsocial_cod, p_prov_cod);
        END IF;
    END IF;
END //

-- p_importe_ped suma los albaranes del pedido.
CREATE PROCEDURE VALIDACION_PEDIDO(IN p_rscoemp VARCHAR(20), IN p_prov_cod INT, IN p_dw_n_ped VARCHAR(100), OUT p_importe_ped DECIMAL(14, 2), OUT p_estado VARCHAR(4000), OUT p_mensaje_error VARCHAR(4000))
BEGIN
    IF p_dw_n_ped IS NULL THEN
        SET p_mensaje_error = 'Falta p_dw_n_ped';
    ELSE
        SELECT SUM(IMPORTE) INTO p_importe_ped FROM ALBARANES WHERE RSCOEMP = p_rscoemp AND GGCLIPR_COD = p_prov_cod AND N_PEDIDO = p_dw_n_ped;
        IF p_importe_ped IS NULL THEN
            SET p_mensaje_error = CONCAT('No hay albaranes del pedido ', p_dw_n_ped);
        ELSE
            SET p_estado = CONCAT_WS('/', p_rscoemp, p_prov_cod, p_dw_n_ped);
        END IF;
    END IF;
END //

DELIMITER ;
