-- 006 zControls: las demás formas de AdmonDelSistema (parámetros generales, registro de reportes, querys especiales
-- y su configuración, objetos de la base contra la versión esperada), los reportes de ZReporte y el registro de
-- errores de ManejadorErrores. Los reportes, querys especiales, objetos esperados y parámetros son datos.

-- FrmParametrosGenerales (grupo Parametros): la grilla liga por posición Editable, Descripcion y ValorParametro;
-- op U recibe la grilla (<rows><row><Editable/><Descripcion/><ValorParametro/></row>...) y guarda el valor de los
-- parámetros editables, reconocidos por su descripción. Los dos devuelven la lista.
CREATE FUNCTION crm_spparametros_generales(op varchar DEFAULT NULL, xml_parametros text DEFAULT NULL)
RETURNS TABLE(bt_de_usuario boolean, ds_descripcion varchar, ds_valor varchar) LANGUAGE plpgsql AS $$
BEGIN
    IF op = 'U' THEN
        UPDATE zeusfw_parametros p SET ds_valor = nullif(x.valor, '')
          FROM xmltable('/rows/row' PASSING xmlparse(document coalesce(xml_parametros, '<rows/>'))
                        COLUMNS descripcion varchar PATH 'Descripcion', valor varchar PATH 'ValorParametro') x
         WHERE coalesce(p.ds_descripcion, p.ds_codigo) = x.descripcion AND p.bt_de_usuario;
    END IF;
    RETURN QUERY SELECT p.bt_de_usuario, coalesce(p.ds_descripcion, p.ds_codigo), p.ds_valor
                   FROM zeusfw_parametros p ORDER BY p.id_parametro;
END $$;

-- FrmReportes (registro) y ZReporte. ds_path es relativa a la carpeta del programa ('Reportes' por defecto);
-- in_botones_deshab suma los PreviewButtons marcados; ds_xml es la publicación vigente (in_publicacion).
CREATE TABLE IF NOT EXISTS zeusfw_reportes (
    id_reporte                  serial PRIMARY KEY,
    ds_codigo                   varchar(100) NOT NULL UNIQUE,
    ds_titulo                   varchar(200) NOT NULL DEFAULT '',
    ds_descripcion              varchar(1000),
    ds_path                     varchar(500),
    ds_nombre_archivo           varchar(300),
    id_reporte_base             integer REFERENCES zeusfw_reportes ON DELETE SET NULL,
    bt_from_xml                 boolean NOT NULL DEFAULT false,
    bt_salida_impresora         boolean NOT NULL DEFAULT false,
    bt_salida_impresora_defecto boolean NOT NULL DEFAULT false,
    in_botones_deshab           integer NOT NULL DEFAULT 0,
    ds_xml                      text,
    in_publicacion              integer
);

-- Cada publicación del .frx (ZReporte.actualizarRptXML), para volver a la anterior o la siguiente.
CREATE TABLE IF NOT EXISTS zeusfw_reportes_publicaciones (
    id_reporte        integer NOT NULL REFERENCES zeusfw_reportes ON DELETE CASCADE,
    num_actualizacion integer NOT NULL,
    ds_xml            text NOT NULL,
    id_usuario        integer,
    dt_fecha          timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (id_reporte, num_actualizacion)
);

-- op all: reportes para el combo de reporte base. Botones_All: los botones de la vista previa. S (y U, D y la
-- navegación Primero/Anterior/Siguiente/Ultimo desde ds_codigo): el reporte (T1) y sus botones deshabilitados (T2).
-- getBase: el reporte y su base (filas 0 y 1). updateXML: publica ds_xml. getPreviousUpdate/getNextUpdate: vuelve a
-- publicar la versión anterior/siguiente y da sus datos (bt_res false cuando no la hay).
CREATE FUNCTION zeusfw_spreportes(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL, ds_titulo varchar DEFAULT NULL,
    ds_descripcion varchar DEFAULT NULL, ds_path varchar DEFAULT NULL, ds_nombre_archivo varchar DEFAULT NULL,
    id_reporte_base integer DEFAULT NULL, bt_reporte_base boolean DEFAULT false, bt_from_xml boolean DEFAULT false,
    bt_salida_impresora boolean DEFAULT false, bt_salida_impresora_defecto boolean DEFAULT false,
    xml_botones_deshab text DEFAULT NULL, ds_codigo_base varchar DEFAULT NULL, ds_xml text DEFAULT NULL,
    id_usuario integer DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c1 refcursor;
    c2 refcursor;
    v_codigo varchar := ds_codigo;
    v_rep zeusfw_reportes;
    v_num integer;
    v_botones integer;
BEGIN
    SELECT * INTO v_rep FROM zeusfw_reportes r WHERE r.ds_codigo = v_codigo;
    IF op = 'all' THEN
        OPEN c1 FOR SELECT r.id_reporte, r.ds_titulo FROM zeusfw_reportes r ORDER BY r.ds_titulo;
        RETURN NEXT c1;
        RETURN;
    ELSIF op = 'getBase' THEN
        OPEN c1 FOR SELECT coalesce(r.ds_path, '') AS ds_path, coalesce(r.ds_nombre_archivo, '') AS ds_nombre_archivo, r.ds_titulo,
                           coalesce(r.ds_xml, '') AS ds_xml FROM zeusfw_reportes r
                     WHERE r.ds_codigo IN (v_codigo, ds_codigo_base) ORDER BY r.ds_codigo = ds_codigo_base;
        RETURN NEXT c1;
        RETURN;
    ELSIF op = 'updateXML' THEN
        IF v_rep.id_reporte IS NULL THEN
            RAISE EXCEPTION 'No existe el reporte %.', v_codigo USING DETAIL = 'state=1';
        END IF;
        SELECT coalesce(max(p.num_actualizacion), 0) + 1 INTO v_num FROM zeusfw_reportes_publicaciones p WHERE p.id_reporte = v_rep.id_reporte;
        INSERT INTO zeusfw_reportes_publicaciones (id_reporte, num_actualizacion, ds_xml, id_usuario) VALUES (v_rep.id_reporte, v_num, $14, $15);
        UPDATE zeusfw_reportes r SET ds_xml = $14, in_publicacion = v_num WHERE r.id_reporte = v_rep.id_reporte;
        RETURN;
    ELSIF op IN ('getPreviousUpdate', 'getNextUpdate') THEN
        v_num := coalesce(v_rep.in_publicacion, 0) + CASE op WHEN 'getPreviousUpdate' THEN -1 ELSE 1 END;
        UPDATE zeusfw_reportes r SET ds_xml = p.ds_xml, in_publicacion = p.num_actualizacion
          FROM zeusfw_reportes_publicaciones p
         WHERE r.id_reporte = v_rep.id_reporte AND p.id_reporte = r.id_reporte AND p.num_actualizacion = v_num;
        IF NOT FOUND THEN
            OPEN c1 FOR SELECT false AS bt_res;
        ELSE
            OPEN c1 FOR SELECT true AS bt_res, p.num_actualizacion,
                               (SELECT count(*)::integer FROM zeusfw_reportes_publicaciones t WHERE t.id_reporte = p.id_reporte) AS in_total,
                               p.dt_fecha, u.ds_login, u.ds_nombre
                          FROM zeusfw_reportes_publicaciones p LEFT JOIN zeusfw_usuarios u ON u.id_usuario = p.id_usuario
                         WHERE p.id_reporte = v_rep.id_reporte AND p.num_actualizacion = v_num;
        END IF;
        RETURN NEXT c1;
        RETURN;
    ELSIF op = 'Botones_All' THEN
        v_codigo := NULL;
    ELSIF op = 'U' THEN
        SELECT coalesce(sum(x.valor), 0) INTO v_botones
          FROM xmltable('/rows/row' PASSING xmlparse(document coalesce(xml_botones_deshab, '<rows/>'))
                        COLUMNS marcado integer PATH 'Checked', valor integer PATH 'ColumnaValor') x
         WHERE x.marcado = 1;
        INSERT INTO zeusfw_reportes AS r (ds_codigo, ds_titulo, ds_descripcion, ds_path, ds_nombre_archivo, id_reporte_base,
                                          bt_from_xml, bt_salida_impresora, bt_salida_impresora_defecto, in_botones_deshab)
        VALUES (v_codigo, coalesce($3, ''), $4, $5, $6, CASE WHEN bt_reporte_base AND $7 IS DISTINCT FROM v_rep.id_reporte THEN $7 END,
                $9, $10, $11, v_botones)
        ON CONFLICT ON CONSTRAINT zeusfw_reportes_ds_codigo_key DO UPDATE SET ds_titulo = excluded.ds_titulo, ds_descripcion = excluded.ds_descripcion,
            ds_path = excluded.ds_path, ds_nombre_archivo = excluded.ds_nombre_archivo, id_reporte_base = excluded.id_reporte_base,
            bt_from_xml = excluded.bt_from_xml, bt_salida_impresora = excluded.bt_salida_impresora,
            bt_salida_impresora_defecto = excluded.bt_salida_impresora_defecto, in_botones_deshab = excluded.in_botones_deshab;
    ELSIF op = 'D' THEN
        DELETE FROM zeusfw_reportes r WHERE r.ds_codigo = v_codigo;
        v_codigo := NULL;
    ELSIF op = 'Primero' OR (op = 'Anterior' AND v_codigo IS NULL) THEN
        SELECT min(r.ds_codigo) INTO v_codigo FROM zeusfw_reportes r;
    ELSIF op = 'Ultimo' OR (op = 'Siguiente' AND v_codigo IS NULL) THEN
        SELECT max(r.ds_codigo) INTO v_codigo FROM zeusfw_reportes r;
    ELSIF op = 'Anterior' THEN
        SELECT coalesce(max(r.ds_codigo), v_codigo) INTO v_codigo FROM zeusfw_reportes r WHERE r.ds_codigo < v_codigo;
    ELSIF op = 'Siguiente' THEN
        SELECT coalesce(min(r.ds_codigo), v_codigo) INTO v_codigo FROM zeusfw_reportes r WHERE r.ds_codigo > v_codigo;
    END IF;
    SELECT * INTO v_rep FROM zeusfw_reportes r WHERE r.ds_codigo = v_codigo;
    IF op <> 'Botones_All' THEN
        OPEN c1 FOR SELECT r.ds_codigo, r.ds_titulo, r.ds_descripcion, coalesce(r.ds_path, '') AS ds_path,
                           r.ds_path = 'Reportes' AS bt_ruta_por_defecto, coalesce(r.ds_nombre_archivo, '') AS ds_nombre_archivo,
                           r.id_reporte_base, r.id_reporte_base IS NOT NULL AS bt_reporte_base, r.bt_from_xml,
                           r.bt_salida_impresora, r.bt_salida_impresora_defecto, coalesce(r.ds_xml, '') AS ds_xml
                      FROM zeusfw_reportes r WHERE r.id_reporte = v_rep.id_reporte;
        RETURN NEXT c1;
    END IF;
    OPEN c2 FOR SELECT b.id_boton, b.ds_boton, (coalesce(v_rep.in_botones_deshab, 0) & b.id_boton) <> 0 AS bt_checked
                  FROM (VALUES (1, 'Imprimir'), (2, 'Abrir'), (4, 'Guardar'), (8, 'Correo'), (16, 'Buscar'), (32, 'Zoom'),
                               (64, 'Esquema'), (128, 'Configurar página'), (256, 'Editar'), (512, 'Marca de agua'),
                               (1024, 'Navegador'), (2048, 'Cerrar')) b(id_boton, ds_boton)
                 ORDER BY b.id_boton;
    RETURN NEXT c2;
END $$;

-- Búsqueda F4 de FrmReportes (zBuscador ZeusFW_Reportes), como las de 30_seguridad_admin.sql.
DROP VIEW IF EXISTS busqueda_zeusfw_reportes;
CREATE VIEW busqueda_zeusfw_reportes AS
    SELECT ds_codigo AS "Código", ds_titulo AS "Título", ds_nombre_archivo AS "Archivo", ds_descripcion AS "Descripción"
      FROM zeusfw_reportes;

-- Querys especiales: funciones de la base cuyo nombre empieza por qe_; FrmConfigurarProcedimientos guarda su
-- descripción, su reporte y la ayuda de cada parámetro (la grilla: <rows><row><Parametro/><Ayuda/><SeccionAyuda/>
-- <AdicionalAyuda/><ListaPosibilidades/>...</row></rows>).
CREATE TABLE IF NOT EXISTS zeusfw_querys_especiales (
    nm_procedimiento     varchar(200) PRIMARY KEY,
    ds_procedimiento     varchar(500),
    nm_reporte           varchar(1000),
    ds_xml_configuracion text,
    id_usuario           integer,
    ds_login             varchar(50),
    dt_actualizacion     timestamp NOT NULL DEFAULT now()
);

-- FrmQuerysEspeciales, combo de procedimientos: el valor (columna 0) y su descripción.
CREATE FUNCTION zenrilinfw_spquerysespeciales_obtenersps(op varchar DEFAULT NULL)
RETURNS TABLE(nm_procedimiento varchar, ds_procedimiento varchar) LANGUAGE sql AS $$
    SELECT p.proname::varchar, coalesce(nullif(q.ds_procedimiento, ''), p.proname)::varchar
      FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace AND n.nspname = 'public'
      LEFT JOIN zeusfw_querys_especiales q ON lower(q.nm_procedimiento) = p.proname
     WHERE p.proname LIKE 'qe\_%'
     ORDER BY 2;
$$;

-- FrmQuerysEspeciales (op P): un renglón por parámetro de entrada de nm_sp, con la ayuda configurada; sin parámetros
-- pero con reporte, un renglón vacío que lleva el reporte.
CREATE FUNCTION zenrilinfw_spquerysespeciales_obtenerparametros(op varchar DEFAULT NULL, nm_sp varchar DEFAULT NULL)
RETURNS TABLE("Parametros" varchar, "Valor" varchar, "ActivarAyuda" boolean, "SeccionAyuda" varchar, "OpcionalAyuda" varchar,
              "ListaPosibilidades" varchar, nm_procedimiento varchar, "NombreReporte" varchar) LANGUAGE sql AS $$
    WITH sp AS (
        SELECT p.proname::varchar AS nombre, q.nm_reporte, q.ds_xml_configuracion, a.nombre AS arg, a.orden
          FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace AND n.nspname = 'public'
          LEFT JOIN zeusfw_querys_especiales q ON lower(q.nm_procedimiento) = p.proname
          LEFT JOIN LATERAL unnest(p.proargnames, coalesce(p.proargmodes::text[], array_fill('i'::text, ARRAY[p.pronargs])))
                    WITH ORDINALITY a(nombre, modo, orden) ON a.modo IN ('i', 'b')
         WHERE p.proname = lower(nm_sp))
    SELECT coalesce('@' || sp.arg, '')::varchar, NULL::varchar, coalesce(c.ayuda IN ('True', 'true', '1'), false), c.seccion, c.adicional,
           coalesce(c.lista, ''), sp.nombre, coalesce(sp.nm_reporte, '')::varchar
      FROM sp LEFT JOIN xmltable('/rows/row' PASSING xmlparse(document coalesce(sp.ds_xml_configuracion, '<rows/>'))
                                 COLUMNS parametro varchar PATH 'Parametro', ayuda varchar PATH 'Ayuda', seccion varchar PATH 'SeccionAyuda',
                                         adicional varchar PATH 'AdicionalAyuda', lista varchar PATH 'ListaPosibilidades') c
                ON lower(c.parametro) = '@' || sp.arg
     WHERE sp.arg IS NOT NULL OR coalesce(sp.nm_reporte, '') <> ''
     ORDER BY sp.orden;
$$;

-- FrmConfigurarProcedimientos: los parámetros de nm_sp con su tipo y la ayuda guardada, en el orden de la grilla.
CREATE FUNCTION zeusfw_spquerysespeciales_obtenerparametros(op varchar DEFAULT NULL, nm_sp varchar DEFAULT NULL)
RETURNS TABLE("Parametro" varchar, "Tipo" varchar, "Presicion" integer, "Scala" integer, "Longitud" integer, "Descripcion" varchar,
              "Ayuda" boolean, "SeccionAyuda" varchar, "AdicionalAyuda" varchar, "ListaPosibilidades" varchar) LANGUAGE sql AS $$
    SELECT ('@' || a.nombre)::varchar, format_type(a.tipo, NULL)::varchar, 0, 0, 0, coalesce(c.descripcion, '@' || a.nombre)::varchar,
           coalesce(c.ayuda IN ('True', 'true', '1'), false), coalesce(c.seccion, ''), coalesce(c.adicional, ''), coalesce(c.lista, '')
      FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace AND n.nspname = 'public'
      CROSS JOIN LATERAL unnest(p.proargnames, coalesce(p.proallargtypes, p.proargtypes::oid[]),
                                coalesce(p.proargmodes::text[], array_fill('i'::text, ARRAY[p.pronargs])))
                 WITH ORDINALITY a(nombre, tipo, modo, orden)
      LEFT JOIN zeusfw_querys_especiales q ON lower(q.nm_procedimiento) = p.proname
      LEFT JOIN xmltable('/rows/row' PASSING xmlparse(document coalesce(q.ds_xml_configuracion, '<rows/>'))
                         COLUMNS parametro varchar PATH 'Parametro', descripcion varchar PATH 'Descripcion', ayuda varchar PATH 'Ayuda',
                                 seccion varchar PATH 'SeccionAyuda', adicional varchar PATH 'AdicionalAyuda',
                                 lista varchar PATH 'ListaPosibilidades') c ON lower(c.parametro) = '@' || a.nombre
     WHERE p.proname = lower(nm_sp) AND a.modo IN ('i', 'b')
     ORDER BY a.orden;
$$;

CREATE FUNCTION zeusfw_spquerysespeciales_guardarconfig(op varchar DEFAULT NULL, nm_sp varchar DEFAULT NULL, ds_sp varchar DEFAULT NULL,
    nm_reporte varchar DEFAULT NULL, ds_xmlconfiguracionparametros text DEFAULT NULL, id_usuario_actual integer DEFAULT NULL,
    ds_login_usuario_actual varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce(nm_sp, '') = '' THEN
        RAISE EXCEPTION 'Debe indicar el procedimiento.' USING DETAIL = 'state=1';
    END IF;
    INSERT INTO zeusfw_querys_especiales AS q (nm_procedimiento, ds_procedimiento, nm_reporte, ds_xml_configuracion, id_usuario, ds_login)
    VALUES (lower(nm_sp), ds_sp, nm_reporte, ds_xmlconfiguracionparametros, id_usuario_actual, ds_login_usuario_actual)
    ON CONFLICT (nm_procedimiento) DO UPDATE SET ds_procedimiento = excluded.ds_procedimiento, nm_reporte = excluded.nm_reporte,
        ds_xml_configuracion = excluded.ds_xml_configuracion, id_usuario = excluded.id_usuario, ds_login = excluded.ds_login,
        dt_actualizacion = now();
END $$;

-- FrmObjetosBaseDatos: los objetos que la versión espera (tablas y funciones, con ds_columna una columna o un
-- parámetro y ds_tipo_dato su tipo, opcional); spVersion_VerificarTablas lista los que faltan o difieren.
CREATE TABLE IF NOT EXISTS zeusfw_version_objetos (
    id_objeto    serial PRIMARY KEY,
    ds_tipo      varchar(20) NOT NULL CHECK (ds_tipo IN ('Tabla', 'Procedimiento')),
    ds_nombre    varchar(200) NOT NULL,
    ds_columna   varchar(200),
    ds_tipo_dato varchar(100)
);

CREATE FUNCTION spversion_verificartablas(op varchar DEFAULT NULL)
RETURNS TABLE("Tipo" varchar, "Nombre" varchar, "Columna" varchar, "Estado" varchar) LANGUAGE sql AS $$
    WITH actual AS (
        SELECT 'Tabla'::varchar AS tipo, c.relname::varchar AS nombre, a.attname::varchar AS columna, a.atttypid AS tipo_dato
          FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace AND n.nspname = 'public'
          LEFT JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum > 0 AND NOT a.attisdropped
         WHERE c.relkind IN ('r', 'p', 'v')
        UNION ALL
        SELECT 'Procedimiento', p.proname, a.nombre, a.tipo
          FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace AND n.nspname = 'public'
          LEFT JOIN LATERAL unnest(p.proargnames, coalesce(p.proallargtypes, p.proargtypes::oid[])) a(nombre, tipo) ON true)
    SELECT e.ds_tipo, e.ds_nombre, e.ds_columna,
           CASE WHEN NOT EXISTS (SELECT 1 FROM actual a WHERE a.tipo = e.ds_tipo AND a.nombre = lower(e.ds_nombre)) THEN 'No existe'
                WHEN e.ds_columna IS NOT NULL AND x.columna IS NULL THEN 'No existe la columna o parámetro'
                ELSE 'Tipo distinto: ' || format_type(x.tipo_dato, NULL) || ' (se espera ' || e.ds_tipo_dato || ')' END::varchar
      FROM zeusfw_version_objetos e
      LEFT JOIN actual x ON x.tipo = e.ds_tipo AND x.nombre = lower(e.ds_nombre) AND x.columna = lower(e.ds_columna)
     WHERE $1 = 'Verificar'
       AND (x.columna IS NULL OR (e.ds_tipo_dato IS NOT NULL AND to_regtype(e.ds_tipo_dato) IS DISTINCT FROM x.tipo_dato))
       AND NOT (e.ds_columna IS NULL AND EXISTS (SELECT 1 FROM actual a WHERE a.tipo = e.ds_tipo AND a.nombre = lower(e.ds_nombre)))
     ORDER BY e.ds_tipo, e.ds_nombre, e.ds_columna;
$$;

-- ManejadorErrores: cada error de una forma, y la fila guardada para el correo del error.
CREATE TABLE IF NOT EXISTS zeusfw_errores (
    id_error         serial PRIMARY KEY,
    ds_codigo        varchar(300),
    ds_nombre_form   varchar(200),
    ds_metodo_error  varchar(1000),
    ds_tipo          varchar(200),
    ds_mensaje_error text,
    ds_trace         text,
    dt_fecha         timestamp NOT NULL DEFAULT now()
);

CREATE FUNCTION zeusfw_manejar_errores(ds_codigo varchar DEFAULT NULL, ds_nombreform varchar DEFAULT NULL,
    ds_metodoerror varchar DEFAULT NULL, ds_tipo varchar DEFAULT NULL, ds_mensajeerror text DEFAULT NULL, ds_trace text DEFAULT NULL)
RETURNS SETOF zeusfw_errores LANGUAGE sql AS $$
    INSERT INTO zeusfw_errores (ds_codigo, ds_nombre_form, ds_metodo_error, ds_tipo, ds_mensaje_error, ds_trace)
    VALUES ($1, $2, $3, $4, $5, $6) RETURNING *;
$$;
