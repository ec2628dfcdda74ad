-- 016 WizardExcel and 003 EvbeVik: the special permissions of profiles and users (frmAdministrador) and the long
-- pivot-table statements (frmParamPivotTable). Profiles, users and their profile are data.

CREATE TABLE IF NOT EXISTS zenrilin_excel_perfil (
    nombre          varchar(100) PRIMARY KEY,
    otorgar_permiso integer NOT NULL DEFAULT 0,
    crear           integer NOT NULL DEFAULT 0,
    consultar       integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS zenrilin_excel_usuario (
    usuario         varchar(100) PRIMARY KEY,
    perfil          varchar(100) REFERENCES zenrilin_excel_perfil ON UPDATE CASCADE ON DELETE SET NULL,
    otorgar_permiso integer NOT NULL DEFAULT 0,
    crear           integer NOT NULL DEFAULT 0,
    consultar       integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS zenrilin_excel_sentencia_pivot (
    consecutivo serial PRIMARY KEY,
    ds_sentencia text NOT NULL,
    dt_creacion timestamp NOT NULL DEFAULT now()
);

CREATE FUNCTION zenrilin®excelspsqlw_consultarpermisosespecialesperfiles()
RETURNS TABLE("Nombre" varchar, "Otorgar_permiso" integer, "Crear" integer, "Consultar" integer) LANGUAGE sql AS $$
    SELECT nombre, otorgar_permiso, crear, consultar FROM zenrilin_excel_perfil ORDER BY nombre;
$$;

CREATE FUNCTION zenrilin®excelspsqlw_consultarpermisosespecialesusuarios()
RETURNS TABLE("Usuario" varchar, "Otorgar_permiso" integer, "Crear" integer, "Consultar" integer) LANGUAGE sql AS $$
    SELECT usuario, otorgar_permiso, crear, consultar FROM zenrilin_excel_usuario ORDER BY usuario;
$$;

-- The users of the edited profiles (xml: <rows><row><Nombre/><Otorgar_permiso/><Crear/><Consultar/>…</row></rows>, flags
-- true/false or 1/0), each with its profile's new flags (1/0). Nothing is saved: AdicionarPermisosEspeciales saves the grids.
CREATE FUNCTION zenrilin®excelspsqlw_spactualizarusuariosespeciales(xml text DEFAULT NULL, op text DEFAULT NULL, vchxml text DEFAULT NULL)
RETURNS TABLE("Usuario" varchar, "Otorgar_permiso" integer, "Crear" integer, "Consultar" integer) LANGUAGE sql AS $$
    SELECT u.usuario, p.otorgar::integer, p.crear::integer, p.consultar::integer
    FROM xmltable('/rows/row' PASSING xmlparse(document coalesce(xml, '<rows/>'))
                  COLUMNS nombre varchar PATH 'Nombre', otorgar boolean PATH 'Otorgar_permiso',
                          crear boolean PATH 'Crear', consultar boolean PATH 'Consultar') p
    JOIN zenrilin_excel_usuario u ON u.perfil = p.nombre
    ORDER BY u.usuario;
$$;

-- Each list is 'names#otorgar#crear#consultar', four comma lists aligned by position ('a,b#1,0#0,1#1,1').
CREATE FUNCTION zenrilin®excelspsqlw_adicionarpermisosespeciales(vchpermisos_usuarios text DEFAULT '', vchpermisos_perfiles text DEFAULT '')
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE zenrilin_excel_usuario u SET otorgar_permiso = l.otorgar::integer, crear = l.crear::integer, consultar = l.consultar::integer
    FROM unnest(string_to_array(split_part(vchpermisos_usuarios, '#', 1), ','), string_to_array(split_part(vchpermisos_usuarios, '#', 2), ','),
                string_to_array(split_part(vchpermisos_usuarios, '#', 3), ','), string_to_array(split_part(vchpermisos_usuarios, '#', 4), ','))
         AS l(nombre, otorgar, crear, consultar)
    WHERE u.usuario = l.nombre;
    UPDATE zenrilin_excel_perfil p SET otorgar_permiso = l.otorgar::integer, crear = l.crear::integer, consultar = l.consultar::integer
    FROM unnest(string_to_array(split_part(vchpermisos_perfiles, '#', 1), ','), string_to_array(split_part(vchpermisos_perfiles, '#', 2), ','),
                string_to_array(split_part(vchpermisos_perfiles, '#', 3), ','), string_to_array(split_part(vchpermisos_perfiles, '#', 4), ','))
         AS l(nombre, otorgar, crear, consultar)
    WHERE p.nombre = l.nombre;
END $$;

-- 'I', n, '<sql>': keeps a statement too long for the pivot cache and returns its consecutivo;
-- 'E', consecutivo: runs the kept statement and returns its rows.
CREATE FUNCTION sp_sentenciapivottable(accion char(1), consecutivo integer, sentencia text DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c refcursor := 'sentencia';
    v_id integer;
    v_sql text;
BEGIN
    IF upper(accion) = 'I' THEN
        INSERT INTO zenrilin_excel_sentencia_pivot (ds_sentencia) VALUES (sentencia) RETURNING zenrilin_excel_sentencia_pivot.consecutivo INTO v_id;
        OPEN c FOR SELECT v_id AS consecutivo;
    ELSE
        SELECT s.ds_sentencia INTO v_sql FROM zenrilin_excel_sentencia_pivot s WHERE s.consecutivo = sp_sentenciapivottable.consecutivo;
        IF v_sql IS NULL THEN
            RAISE EXCEPTION 'La sentencia % no existe', consecutivo;
        END IF;
        OPEN c FOR EXECUTE v_sql;
    END IF;
    RETURN NEXT c;
END $$;
