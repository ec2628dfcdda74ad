-- 006 zControls: seguridad del framework (perfiles, roles y sus acciones, usuarios, elementos del menú y menús por
-- perfil, parámetros del sistema), con las columnas que leen y envían las formas de AdmonDelSistema, y las funciones
-- del arranque: login (zFrmIngreso), parámetros y acciones del usuario (Aplicacion), versión y menú (zFormInicio).
-- Los usuarios, perfiles, menús y acciones son datos: los agrega una prueba o quien use el programa.

CREATE TABLE IF NOT EXISTS zeusfw_perfiles (
    id_perfil      serial PRIMARY KEY,
    ds_codigo      varchar(100) NOT NULL UNIQUE,
    nm_nombre      varchar(100) NOT NULL,
    ds_descripcion varchar(500),
    in_activo      boolean NOT NULL DEFAULT true
);

-- Acciones que habilitan los botones (zBoton.Accion: CREAR, MODIFICAR, BORRAR ...); FrmRole las lista como
-- id_parametro/ds_titulo/in_habilitado.
CREATE TABLE IF NOT EXISTS zeusfw_acciones (
    id_accion serial PRIMARY KEY,
    ds_codigo varchar(50) NOT NULL UNIQUE,
    ds_titulo varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS zeusfw_roles (
    id_role   serial PRIMARY KEY,
    ds_codigo varchar(100) NOT NULL UNIQUE,
    ds_role   varchar(100) NOT NULL,
    in_activo boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS zeusfw_roles_acciones (
    id_role   integer NOT NULL REFERENCES zeusfw_roles ON DELETE CASCADE,
    id_accion integer NOT NULL REFERENCES zeusfw_acciones ON DELETE CASCADE,
    PRIMARY KEY (id_role, id_accion)
);

-- ds_contrasena: MD5 en hexadecimal (minúsculas) de la contraseña, como la calcula ClassMD5.
CREATE TABLE IF NOT EXISTS zeusfw_usuarios (
    id_usuario              serial PRIMARY KEY,
    ds_codigo               varchar(100) NOT NULL UNIQUE,
    ds_login                varchar(50) NOT NULL,
    ds_contrasena           varchar(40) NOT NULL,
    ds_nombre               varchar(200),
    ds_email                varchar(200),
    ds_direccion            varchar(300),
    ds_telefono             varchar(50),
    id_perfil               integer REFERENCES zeusfw_perfiles,
    id_role                 integer REFERENCES zeusfw_roles,
    id_usuario_actualizador integer,
    dt_actualizacion        timestamp NOT NULL DEFAULT now()
);
CREATE UNIQUE INDEX IF NOT EXISTS zeusfw_usuarios_login ON zeusfw_usuarios (lower(ds_login));

-- ds_tipo_menu: 'zMenuItem' o 'Separador'; id_padre 0 o NULL: primer nivel; ds_form: nombre completo de la zForm
-- o 'Ninguno'; ds_acceso_rapido_letra 'Ninguna', 'A'..'Z' o 'F1'..'F12'; _control/_shift: el texto del zCheckBox
-- ('Control', 'Shift') o 'True'/'1' cuando está marcado.
CREATE TABLE IF NOT EXISTS zeusfw_menus (
    id_menu                  serial PRIMARY KEY,
    ds_codigo                varchar(100) NOT NULL UNIQUE,
    ds_titulo                varchar(100) NOT NULL,
    ds_descripcion           varchar(500),
    ds_tipo_menu             varchar(20) NOT NULL DEFAULT 'zMenuItem',
    id_padre                 integer,
    ds_form                  varchar(300),
    in_posicion              integer NOT NULL DEFAULT 0,
    in_activo                boolean NOT NULL DEFAULT true,
    bit_is_top               boolean NOT NULL DEFAULT false,
    ds_acceso_rapido_letra   varchar(10),
    ds_acceso_rapido_control varchar(10),
    ds_acceso_rapido_shift   varchar(10)
);

CREATE TABLE IF NOT EXISTS zeusfw_menus_perfiles (
    id_perfil integer NOT NULL REFERENCES zeusfw_perfiles ON DELETE CASCADE,
    id_menu   integer NOT NULL REFERENCES zeusfw_menus ON DELETE CASCADE,
    PRIMARY KEY (id_perfil, id_menu)
);

-- Parámetros del sistema (Aplicacion.getParametrosSistema); bt_de_usuario: el usuario puede editarlo
-- (FrmParametrosGenerales). El parámetro VERSION, si existe, es la versión que ZenrilinFW_Verificar_Version exige.
CREATE TABLE IF NOT EXISTS zeusfw_parametros (
    id_parametro   serial PRIMARY KEY,
    ds_codigo      varchar(100) NOT NULL UNIQUE,
    ds_descripcion varchar(500),
    ds_valor       varchar(4000),
    bt_de_usuario  boolean NOT NULL DEFAULT true
);

-- zFrmIngreso.Login_Validate: la fila del usuario, o una fila con solo ds_error cuando el login no vale.
CREATE FUNCTION zenrilinfw_validacion_login_usuario(ds_login varchar DEFAULT NULL, ds_password varchar DEFAULT NULL)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE
    c refcursor := 'login';
BEGIN
    IF EXISTS (SELECT 1 FROM zeusfw_usuarios u WHERE lower(u.ds_login) = lower($1) AND lower(u.ds_contrasena) = lower($2)) THEN
        OPEN c FOR SELECT u.id_usuario, u.ds_codigo, u.ds_login, u.ds_nombre, u.ds_email, u.id_perfil, u.id_role
                     FROM zeusfw_usuarios u WHERE lower(u.ds_login) = lower($1);
    ELSE
        OPEN c FOR SELECT 'Usuario o contraseña incorrectos.'::varchar AS ds_error;
    END IF;
    RETURN NEXT c;
END $$;

-- Aplicacion.setParametrosSistema (op C).
CREATE FUNCTION zeusfw_spparametros(op varchar DEFAULT NULL)
RETURNS TABLE(ds_codigo varchar, ds_valor varchar) LANGUAGE sql AS $$
    SELECT p.ds_codigo, p.ds_valor FROM zeusfw_parametros p WHERE $1 = 'C' ORDER BY p.id_parametro;
$$;

-- zFrmIngreso.setAccionesUsuario (op getAccionesUsrActual): las acciones del rol activo del usuario.
CREATE FUNCTION zenrilinfw_spusuarios(op varchar DEFAULT NULL, id_usuario integer DEFAULT NULL)
RETURNS TABLE(ds_accion varchar) LANGUAGE sql AS $$
    SELECT a.ds_codigo FROM zeusfw_usuarios u
      JOIN zeusfw_roles r ON r.id_role = u.id_role AND r.in_activo
      JOIN zeusfw_roles_acciones ra ON ra.id_role = r.id_role
      JOIN zeusfw_acciones a ON a.id_accion = ra.id_accion
     WHERE $1 = 'getAccionesUsrActual' AND u.id_usuario = $2
     ORDER BY a.ds_codigo;
$$;

-- zFrmIngreso (ValidarVersion): Respuesta 0 cuando la base exige otra versión (parámetro VERSION).
CREATE FUNCTION zenrilinfw_verificar_version(ds_version varchar DEFAULT NULL)
RETURNS TABLE("Respuesta" integer) LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM zeusfw_parametros p WHERE p.ds_codigo = 'VERSION' AND p.ds_valor IS DISTINCT FROM $1)
                THEN 0 ELSE 1 END;
$$;

-- zFormInicio.crearElementosDelMenu: los elementos activos del perfil del usuario, en el orden de in_posicion.
CREATE FUNCTION zeusfw_menu_get(id_user integer DEFAULT NULL, ds_idiom varchar DEFAULT NULL)
RETURNS TABLE(id_menu integer, id_padre integer, ds_codigo varchar, ds_titulo varchar, ds_tipo_menu varchar,
              ds_form varchar, ds_acceso_rapido_letra varchar, ds_acceso_rapido_control varchar,
              ds_acceso_rapido_shift varchar) LANGUAGE sql AS $$
    SELECT m.id_menu, m.id_padre, m.ds_codigo, m.ds_titulo, m.ds_tipo_menu, m.ds_form,
           m.ds_acceso_rapido_letra, m.ds_acceso_rapido_control, m.ds_acceso_rapido_shift
      FROM zeusfw_usuarios u
      JOIN zeusfw_menus_perfiles mp ON mp.id_perfil = u.id_perfil
      JOIN zeusfw_menus m ON m.id_menu = mp.id_menu
     WHERE u.id_usuario = $1 AND m.in_activo
     ORDER BY m.in_posicion, m.id_menu;
$$;
