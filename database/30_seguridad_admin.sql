-- 006 zControls: administración de la seguridad (AdmonDelSistema): FrmPerfiles, FrmRole, FrmUsuarios,
-- FrmElementoMenu, FrmAddMenus_Perfil y la búsqueda F4 (FrmBusqueda/ClsBusqueda), sobre las tablas de 10_seguridad.sql.
-- Cada forma lee la tabla 1 por nombre de columna y la 2 completa (listas); los errores que el usuario debe leer
-- llegan con state=1 (ManejadorErrores los muestra en la barra de mensajes).
-- Navegación (@op Primero/Anterior/Siguiente/Ultimo): por ds_codigo desde el código que muestra la forma; en un
-- extremo se queda en él.

-- El código al que lleva la navegación, entre los códigos dados.
CREATE FUNCTION zeusfw_navegar(op varchar, actual varchar, codigos varchar[])
RETURNS varchar LANGUAGE sql AS $$
    SELECT CASE
        WHEN op = 'Primero' OR (op = 'Siguiente' AND actual IS NULL) THEN (SELECT min(c) FROM unnest(codigos) c)
        WHEN op = 'Ultimo' OR (op = 'Anterior' AND actual IS NULL) THEN (SELECT max(c) FROM unnest(codigos) c)
        WHEN op = 'Siguiente' THEN coalesce((SELECT min(c) FROM unnest(codigos) c WHERE c > actual), (SELECT max(c) FROM unnest(codigos) c))
        WHEN op = 'Anterior' THEN coalesce((SELECT max(c) FROM unnest(codigos) c WHERE c < actual), (SELECT min(c) FROM unnest(codigos) c))
        ELSE actual END;
$$;

-- Los valores (ColumnaValor) marcados (Checked=1) del XML de zCheckedList: <rows><row><Checked/><ColumnaValor/></row></rows>.
CREATE FUNCTION zeusfw_xml_marcados(xml_lista text)
RETURNS SETOF integer LANGUAGE sql AS $$
    SELECT (xpath('/row/ColumnaValor/text()', r))[1]::text::integer
      FROM unnest(xpath('/rows/row', xml_lista::xml)) r
     WHERE (xpath('/row/Checked/text()', r))[1]::text = '1';
$$;

-- FrmPerfiles (grupo perfiles). T1: el perfil.
CREATE FUNCTION zeusfw_spperfiles(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL, nm_nombre varchar DEFAULT NULL,
                                  ds_descripcion varchar DEFAULT NULL, in_activo boolean DEFAULT true)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c1 refcursor;
    v_codigo varchar := zeusfw_navegar(op, ds_codigo, ARRAY(SELECT p.ds_codigo FROM zeusfw_perfiles p));
BEGIN
    IF op = 'U' THEN
        INSERT INTO zeusfw_perfiles AS p (ds_codigo, nm_nombre, ds_descripcion, in_activo)
        VALUES (zeusfw_spperfiles.ds_codigo, zeusfw_spperfiles.nm_nombre, zeusfw_spperfiles.ds_descripcion,
                coalesce(zeusfw_spperfiles.in_activo, true))
        ON CONFLICT (ds_codigo) DO UPDATE SET nm_nombre = excluded.nm_nombre, ds_descripcion = excluded.ds_descripcion,
                                              in_activo = excluded.in_activo;
    ELSIF op = 'D' THEN
        IF EXISTS (SELECT 1 FROM zeusfw_usuarios u JOIN zeusfw_perfiles p USING (id_perfil) WHERE p.ds_codigo = v_codigo) THEN
            RAISE EXCEPTION 'El perfil % tiene usuarios: no se puede eliminar.', v_codigo USING DETAIL = 'state=1';
        END IF;
        DELETE FROM zeusfw_perfiles p WHERE p.ds_codigo = v_codigo;
    END IF;
    OPEN c1 FOR SELECT p.id_perfil, p.ds_codigo, p.nm_nombre, coalesce(p.ds_descripcion, '') AS ds_descripcion, p.in_activo
                  FROM zeusfw_perfiles p WHERE p.ds_codigo = v_codigo OR op IS NULL ORDER BY p.ds_codigo;
    RETURN NEXT c1;
END $$;

-- FrmRole (grupo roles). T1: el rol; T2: todas las acciones (id_parametro, ds_titulo, in_habilitado en el rol).
CREATE FUNCTION zeusfw_sproles(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL, ds_role varchar DEFAULT NULL,
                               in_activo boolean DEFAULT true, xml_acciones_de_rol text DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c1 refcursor;
    c2 refcursor;
    v_codigo varchar := zeusfw_navegar(op, ds_codigo, ARRAY(SELECT r.ds_codigo FROM zeusfw_roles r));
    v_id integer;
BEGIN
    IF op = 'U' THEN
        INSERT INTO zeusfw_roles AS r (ds_codigo, ds_role, in_activo)
        VALUES (zeusfw_sproles.ds_codigo, zeusfw_sproles.ds_role, coalesce(zeusfw_sproles.in_activo, true))
        ON CONFLICT (ds_codigo) DO UPDATE SET ds_role = excluded.ds_role, in_activo = excluded.in_activo
        RETURNING r.id_role INTO v_id;
        IF xml_acciones_de_rol LIKE '%<row>%' THEN
            DELETE FROM zeusfw_roles_acciones ra WHERE ra.id_role = v_id;
            INSERT INTO zeusfw_roles_acciones (id_role, id_accion)
            SELECT v_id, a.id_accion FROM zeusfw_acciones a WHERE a.id_accion IN (SELECT zeusfw_xml_marcados(xml_acciones_de_rol));
        END IF;
    ELSIF op = 'D' THEN
        IF EXISTS (SELECT 1 FROM zeusfw_usuarios u JOIN zeusfw_roles r USING (id_role) WHERE r.ds_codigo = v_codigo) THEN
            RAISE EXCEPTION 'El rol % tiene usuarios: no se puede eliminar.', v_codigo USING DETAIL = 'state=1';
        END IF;
        DELETE FROM zeusfw_roles r WHERE r.ds_codigo = v_codigo;
    END IF;
    OPEN c1 FOR SELECT r.id_role, r.ds_codigo, r.ds_role, r.in_activo
                  FROM zeusfw_roles r WHERE r.ds_codigo = v_codigo OR op IS NULL ORDER BY r.ds_codigo;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT a.id_accion AS id_parametro, a.ds_titulo,
                       EXISTS (SELECT 1 FROM zeusfw_roles_acciones ra JOIN zeusfw_roles r USING (id_role)
                                WHERE ra.id_accion = a.id_accion AND r.ds_codigo = v_codigo) AS in_habilitado
                  FROM zeusfw_acciones a ORDER BY a.ds_titulo;
    RETURN NEXT c2;
END $$;

-- FrmUsuarios (grupos usuarios, getPerfiles, getRoles). T1 de usuarios: el usuario (ds_contrasena vacía: la forma
-- pide la contraseña en cada guardado y envía su MD5 en ds_password, como la compara el login).
CREATE FUNCTION zeusfw_spusuarios(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL, ds_nombre varchar DEFAULT NULL,
                                  ds_email varchar DEFAULT NULL, ds_direccion varchar DEFAULT NULL,
                                  ds_telefono varchar DEFAULT NULL, ds_login varchar DEFAULT NULL,
                                  id_perfil integer DEFAULT NULL, id_role integer DEFAULT NULL,
                                  ds_password varchar DEFAULT NULL, id_usuario_actualizador integer DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c1 refcursor;
    v_codigo varchar := zeusfw_navegar(op, ds_codigo, ARRAY(SELECT u.ds_codigo FROM zeusfw_usuarios u));
BEGIN
    IF op = 'getPerfiles' THEN
        OPEN c1 FOR SELECT p.id_perfil, p.nm_nombre FROM zeusfw_perfiles p WHERE p.in_activo ORDER BY p.nm_nombre;
        RETURN NEXT c1;
        RETURN;
    ELSIF op = 'getRoles' THEN
        OPEN c1 FOR SELECT r.id_role, r.ds_role FROM zeusfw_roles r WHERE r.in_activo ORDER BY r.ds_role;
        RETURN NEXT c1;
        RETURN;
    ELSIF op = 'U' THEN
        IF EXISTS (SELECT 1 FROM zeusfw_usuarios u WHERE lower(u.ds_login) = lower(zeusfw_spusuarios.ds_login)
                                                      AND u.ds_codigo <> v_codigo) THEN
            RAISE EXCEPTION 'El login % ya lo tiene otro usuario.', zeusfw_spusuarios.ds_login USING DETAIL = 'state=1';
        END IF;
        INSERT INTO zeusfw_usuarios AS u (ds_codigo, ds_login, ds_contrasena, ds_nombre, ds_email, ds_direccion, ds_telefono,
                                          id_perfil, id_role, id_usuario_actualizador)
        VALUES (v_codigo, zeusfw_spusuarios.ds_login, zeusfw_spusuarios.ds_password, zeusfw_spusuarios.ds_nombre,
                zeusfw_spusuarios.ds_email, zeusfw_spusuarios.ds_direccion, zeusfw_spusuarios.ds_telefono,
                zeusfw_spusuarios.id_perfil, zeusfw_spusuarios.id_role, zeusfw_spusuarios.id_usuario_actualizador)
        ON CONFLICT (ds_codigo) DO UPDATE SET ds_login = excluded.ds_login, ds_contrasena = excluded.ds_contrasena,
            ds_nombre = excluded.ds_nombre, ds_email = excluded.ds_email, ds_direccion = excluded.ds_direccion,
            ds_telefono = excluded.ds_telefono, id_perfil = excluded.id_perfil, id_role = excluded.id_role,
            id_usuario_actualizador = excluded.id_usuario_actualizador, dt_actualizacion = now();
    ELSIF op = 'D' THEN
        DELETE FROM zeusfw_usuarios u WHERE u.ds_codigo = v_codigo;
    END IF;
    OPEN c1 FOR SELECT u.id_usuario, u.ds_codigo, coalesce(u.ds_nombre, '') AS ds_nombre, coalesce(u.ds_email, '') AS ds_email,
                       coalesce(u.ds_direccion, '') AS ds_direccion, coalesce(u.ds_telefono, '') AS ds_telefono, u.ds_login,
                       u.id_perfil, u.id_role, ''::varchar AS ds_contrasena
                  FROM zeusfw_usuarios u WHERE u.ds_codigo = v_codigo OR op IS NULL ORDER BY u.ds_codigo;
    RETURN NEXT c1;
END $$;

-- Perfiles con la marca Checked de los que tienen el menú (FrmElementoMenu, ListaPerfiles).
CREATE FUNCTION zeusfw_perfiles_del_menu(id_menu integer)
RETURNS TABLE(id_perfil integer, nm_nombre varchar, "Checked" boolean) LANGUAGE sql AS $$
    SELECT p.id_perfil, p.nm_nombre,
           EXISTS (SELECT 1 FROM zeusfw_menus_perfiles mp WHERE mp.id_perfil = p.id_perfil AND mp.id_menu = $1)
      FROM zeusfw_perfiles p ORDER BY p.nm_nombre;
$$;

-- FrmElementoMenu (grupo GrupoElementoMenu). T1: el elemento (id_padre 0: primer nivel); T2: los perfiles que lo tienen.
CREATE FUNCTION zeusfw_crear_elementos_menu(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL,
        ds_tipo_menu varchar DEFAULT NULL, id_padre integer DEFAULT NULL, ds_acceso_rapido_shift varchar DEFAULT NULL,
        ds_acceso_rapido_control varchar DEFAULT NULL, ds_acceso_rapido_letra varchar DEFAULT NULL,
        in_posicion integer DEFAULT NULL, ds_descripcion varchar DEFAULT NULL, in_activo boolean DEFAULT true,
        ds_form varchar DEFAULT NULL, xml_lista_perfiles text DEFAULT NULL, bit_is_top boolean DEFAULT false,
        ds_titulo varchar DEFAULT NULL, id_usuario_actual integer DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c1 refcursor;
    c2 refcursor;
    v_codigo varchar := zeusfw_navegar(op, ds_codigo, ARRAY(SELECT m.ds_codigo FROM zeusfw_menus m));
    v_padre integer := CASE WHEN bit_is_top OR id_padre = 0 THEN NULL ELSE id_padre END;
    v_id integer;
BEGIN
    IF op = 'U' THEN
        IF v_padre IS NOT NULL AND v_padre = (SELECT m.id_menu FROM zeusfw_menus m WHERE m.ds_codigo = v_codigo) THEN
            RAISE EXCEPTION 'Un elemento del menú no puede ser su propio padre.' USING DETAIL = 'state=1';
        END IF;
        INSERT INTO zeusfw_menus AS m (ds_codigo, ds_titulo, ds_descripcion, ds_tipo_menu, id_padre, ds_form, in_posicion,
                                       in_activo, bit_is_top, ds_acceso_rapido_letra, ds_acceso_rapido_control,
                                       ds_acceso_rapido_shift)
        VALUES (v_codigo, zeusfw_crear_elementos_menu.ds_titulo, zeusfw_crear_elementos_menu.ds_descripcion,
                coalesce(zeusfw_crear_elementos_menu.ds_tipo_menu, 'zMenuItem'), v_padre, zeusfw_crear_elementos_menu.ds_form,
                coalesce(zeusfw_crear_elementos_menu.in_posicion, 0), coalesce(zeusfw_crear_elementos_menu.in_activo, true),
                v_padre IS NULL, zeusfw_crear_elementos_menu.ds_acceso_rapido_letra,
                zeusfw_crear_elementos_menu.ds_acceso_rapido_control, zeusfw_crear_elementos_menu.ds_acceso_rapido_shift)
        ON CONFLICT (ds_codigo) DO UPDATE SET ds_titulo = excluded.ds_titulo, ds_descripcion = excluded.ds_descripcion,
            ds_tipo_menu = excluded.ds_tipo_menu, id_padre = excluded.id_padre, ds_form = excluded.ds_form,
            in_posicion = excluded.in_posicion, in_activo = excluded.in_activo, bit_is_top = excluded.bit_is_top,
            ds_acceso_rapido_letra = excluded.ds_acceso_rapido_letra,
            ds_acceso_rapido_control = excluded.ds_acceso_rapido_control,
            ds_acceso_rapido_shift = excluded.ds_acceso_rapido_shift
        RETURNING m.id_menu INTO v_id;
        IF xml_lista_perfiles LIKE '%<row>%' THEN
            DELETE FROM zeusfw_menus_perfiles mp WHERE mp.id_menu = v_id;
            INSERT INTO zeusfw_menus_perfiles (id_perfil, id_menu)
            SELECT p.id_perfil, v_id FROM zeusfw_perfiles p WHERE p.id_perfil IN (SELECT zeusfw_xml_marcados(xml_lista_perfiles));
        END IF;
    ELSIF op = 'D' THEN
        IF EXISTS (SELECT 1 FROM zeusfw_menus h JOIN zeusfw_menus m ON h.id_padre = m.id_menu WHERE m.ds_codigo = v_codigo) THEN
            RAISE EXCEPTION 'El elemento % tiene elementos hijos: no se puede eliminar.', v_codigo USING DETAIL = 'state=1';
        END IF;
        DELETE FROM zeusfw_menus m WHERE m.ds_codigo = v_codigo;
    END IF;
    SELECT m.id_menu INTO v_id FROM zeusfw_menus m WHERE m.ds_codigo = v_codigo;
    OPEN c1 FOR SELECT m.id_menu, m.ds_codigo, m.ds_tipo_menu, coalesce(m.id_padre, 0) AS id_padre, m.ds_titulo,
                       coalesce(m.ds_form, '') AS ds_form, m.in_posicion, coalesce(m.ds_descripcion, '') AS ds_descripcion,
                       m.in_activo, m.bit_is_top, coalesce(m.ds_acceso_rapido_letra, 'Ninguna') AS ds_acceso_rapido_letra,
                       coalesce(m.ds_acceso_rapido_control, '') AS ds_acceso_rapido_control,
                       coalesce(m.ds_acceso_rapido_shift, '') AS ds_acceso_rapido_shift
                  FROM zeusfw_menus m WHERE m.ds_codigo = v_codigo OR op IS NULL ORDER BY m.ds_codigo;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT * FROM zeusfw_perfiles_del_menu(v_id);
    RETURN NEXT c2;
END $$;

-- FrmElementoMenu (grupo ObtenerDatosMenu): T1, los padres posibles (la fila 0 es el primer nivel); T2, los perfiles.
CREATE FUNCTION zeusfw_llenar_controles_con_datos_menu(op varchar DEFAULT NULL, id_usuario_actual integer DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c1 refcursor;
    c2 refcursor;
BEGIN
    OPEN c1 FOR SELECT 0 AS id_menu, 'Top-Menu'::varchar AS ds_titulo, -1 AS orden
                UNION ALL
                SELECT m.id_menu, m.ds_titulo, m.in_posicion FROM zeusfw_menus m WHERE m.ds_tipo_menu <> 'Separador'
                ORDER BY 3, 2;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT * FROM zeusfw_perfiles_del_menu(NULL);
    RETURN NEXT c2;
END $$;

-- FrmAddMenus_Perfil (grupo menu_perfiles). T1: el perfil; T2: el árbol de menús (una raíz, los padres antes que sus
-- hijos) con bt_checked en los del perfil. U guarda los nodos Seleccionado="1" del XML de zTreeView.
CREATE FUNCTION zeusfw_asignar_menu_perfil(op varchar DEFAULT NULL, ds_codigo varchar DEFAULT NULL, xml_menus text DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    c1 refcursor;
    c2 refcursor;
    v_perfil integer := (SELECT p.id_perfil FROM zeusfw_perfiles p WHERE p.ds_codigo = zeusfw_asignar_menu_perfil.ds_codigo);
BEGIN
    IF op = 'U' THEN
        IF v_perfil IS NULL THEN
            RAISE EXCEPTION 'El perfil % no existe.', ds_codigo USING DETAIL = 'state=1';
        END IF;
        DELETE FROM zeusfw_menus_perfiles mp WHERE mp.id_perfil = v_perfil;
        INSERT INTO zeusfw_menus_perfiles (id_perfil, id_menu)
        SELECT v_perfil, m.id_menu FROM zeusfw_menus m
         WHERE m.id_menu IN (SELECT (xpath('/Nodo/@Id', n))[1]::text::integer
                               FROM unnest(xpath('/Nodos/Nodo', xml_menus::xml)) n
                              WHERE (xpath('/Nodo/@Seleccionado', n))[1]::text = '1');
    END IF;
    OPEN c1 FOR SELECT p.id_perfil, p.ds_codigo, p.nm_nombre FROM zeusfw_perfiles p WHERE p.id_perfil = v_perfil;
    RETURN NEXT c1;
    OPEN c2 FOR WITH RECURSIVE arbol AS (
                    SELECT m.id_menu, 0 AS id_padre, m.ds_titulo, m.ds_descripcion, m.in_posicion, 1 AS nivel
                      FROM zeusfw_menus m WHERE coalesce(m.id_padre, 0) = 0
                    UNION ALL
                    SELECT m.id_menu, m.id_padre, m.ds_titulo, m.ds_descripcion, m.in_posicion, a.nivel + 1
                      FROM zeusfw_menus m JOIN arbol a ON m.id_padre = a.id_menu)
                SELECT 0 AS id_menu, -1 AS id_padre, 'Menú principal'::varchar AS ds_titulo, ''::varchar AS ds_descripcion,
                       false AS bt_checked, true AS bt_nodo_raiz, 0 AS nivel, 0 AS in_posicion
                UNION ALL
                SELECT a.id_menu, a.id_padre, a.ds_titulo, coalesce(a.ds_descripcion, ''),
                       EXISTS (SELECT 1 FROM zeusfw_menus_perfiles mp WHERE mp.id_menu = a.id_menu AND mp.id_perfil = v_perfil),
                       false, a.nivel, a.in_posicion
                  FROM arbol a
                ORDER BY nivel, in_posicion, id_menu;
    RETURN NEXT c2;
END $$;

-- Búsqueda F4 (FrmBusqueda): cada buscador (zBuscador.Buscador) se busca en la vista busqueda_<buscador en minúsculas>;
-- sus columnas son los campos que se ofrecen y la primera es el código que vuelve a la forma.
DROP VIEW IF EXISTS busqueda_zeusfw_perfiles, busqueda_zeusfw_role, busqueda_zeusfw_usuarios, busqueda_zeusfw_menus;
CREATE VIEW busqueda_zeusfw_perfiles AS
    SELECT ds_codigo AS "Código", nm_nombre AS "Nombre", ds_descripcion AS "Descripción", in_activo AS "Activo"
      FROM zeusfw_perfiles;
CREATE VIEW busqueda_zeusfw_role AS
    SELECT ds_codigo AS "Código", ds_role AS "Rol", in_activo AS "Activo" FROM zeusfw_roles;
CREATE VIEW busqueda_zeusfw_usuarios AS
    SELECT u.ds_codigo AS "Código", u.ds_nombre AS "Nombre", u.ds_login AS "Login", u.ds_email AS "Correo",
           p.nm_nombre AS "Perfil", r.ds_role AS "Rol"
      FROM zeusfw_usuarios u LEFT JOIN zeusfw_perfiles p USING (id_perfil) LEFT JOIN zeusfw_roles r USING (id_role);
CREATE VIEW busqueda_zeusfw_menus AS
    SELECT m.ds_codigo AS "Código", m.ds_titulo AS "Título", m.ds_tipo_menu AS "Tipo", pa.ds_titulo AS "Padre",
           m.ds_form AS "Formulario", m.in_activo AS "Activo"
      FROM zeusfw_menus m LEFT JOIN zeusfw_menus pa ON pa.id_menu = m.id_padre;

-- La vista de un buscador (error con state=1 si no hay).
CREATE FUNCTION zeusfw_busqueda_vista(busqueda varchar)
RETURNS regclass LANGUAGE plpgsql AS $$
DECLARE
    v regclass := to_regclass(quote_ident('busqueda_' || lower(coalesce(busqueda, ''))));
BEGIN
    IF v IS NULL THEN
        RAISE EXCEPTION 'No hay búsqueda configurada para %.', busqueda USING DETAIL = 'state=1';
    END IF;
    RETURN v;
END $$;

-- Los campos de la vista del buscador.
CREATE FUNCTION zeusfw_busqueda_campos(busqueda varchar)
RETURNS TABLE(ds_parametro varchar, ds_nombre varchar) LANGUAGE sql AS $$
    SELECT a.attname::varchar, a.attname::varchar FROM pg_attribute a
     WHERE a.attrelid = zeusfw_busqueda_vista($1) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum;
$$;

-- FrmBusqueda: T0 los campos (lista), T1 y T2 los campos de las condiciones 2 y 3, T3 y T4 los conectores (Y/O).
CREATE FUNCTION zeusfw_busquedaparametros(op varchar DEFAULT NULL, busqueda varchar DEFAULT NULL, top integer DEFAULT NULL,
        parametro1 varchar DEFAULT NULL, parametro2 varchar DEFAULT NULL, parametro3 varchar DEFAULT NULL,
        operador1 varchar DEFAULT NULL, operador2 varchar DEFAULT NULL, valorparametro1 varchar DEFAULT NULL,
        valorparametro2 varchar DEFAULT NULL, valorparametro3 varchar DEFAULT NULL, filtroadicional varchar DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c refcursor;
BEGIN
    FOR i IN 1..3 LOOP
        c := NULL;
        OPEN c FOR SELECT * FROM zeusfw_busqueda_campos(busqueda);
        RETURN NEXT c;
    END LOOP;
    FOR i IN 1..2 LOOP
        c := NULL;
        OPEN c FOR SELECT * FROM (VALUES ('AND'::varchar, 'Y'::varchar), ('OR', 'O')) o(ds_operador, ds_nombre);
        RETURN NEXT c;
    END LOOP;
END $$;

-- FrmBusqueda: las primeras top filas de la vista del buscador donde cada campo elegido contiene su valor (las
-- condiciones sin valor no cuentan), unidas con Y/O; FiltroAdicional es una condición SQL que fija el programa.
CREATE FUNCTION zeusfw_ejecutar_busqueda(op varchar DEFAULT NULL, busqueda varchar DEFAULT NULL, top integer DEFAULT NULL,
        parametro1 varchar DEFAULT NULL, parametro2 varchar DEFAULT NULL, parametro3 varchar DEFAULT NULL,
        operador1 varchar DEFAULT NULL, operador2 varchar DEFAULT NULL, valorparametro1 varchar DEFAULT NULL,
        valorparametro2 varchar DEFAULT NULL, valorparametro3 varchar DEFAULT NULL, filtroadicional varchar DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c refcursor;
    vista regclass := zeusfw_busqueda_vista(busqueda);
    campos varchar[] := ARRAY(SELECT ds_parametro FROM zeusfw_busqueda_campos(busqueda));
    params varchar[] := ARRAY[parametro1, parametro2, parametro3];
    conectores varchar[] := ARRAY['AND', operador1, operador2];
    condicion text := '';
BEGIN
    FOR i IN 1..3 LOOP
        IF params[i] = ANY (campos) AND coalesce((ARRAY[valorparametro1, valorparametro2, valorparametro3])[i], '') <> '' THEN
            condicion := condicion || CASE WHEN condicion = '' THEN ''
                                           WHEN upper(conectores[i]) IN ('O', 'OR') THEN ' OR ' ELSE ' AND ' END
                         || format('%I::text ILIKE ''%%'' || $%s || ''%%''', params[i], i);
        END IF;
    END LOOP;
    OPEN c FOR EXECUTE format('SELECT * FROM %s WHERE (%s) AND (%s) ORDER BY 1 LIMIT $4', vista,
                              CASE WHEN condicion = '' THEN 'true' ELSE condicion END,
                              coalesce(nullif(filtroadicional, ''), 'true'))
        USING valorparametro1, valorparametro2, valorparametro3, CASE WHEN top > 0 THEN top ELSE 1000 END;
    RETURN NEXT c;
END $$;
