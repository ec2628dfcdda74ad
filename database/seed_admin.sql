-- Datos de arranque de la administración de seguridad (load.sh no lo carga: son datos). Se puede correr más de una vez.
-- Acciones de los botones, perfil y rol ADMIN con todas las acciones, y el menú "Administración" con las formas de
-- AdmonDelSistema que mantienen usuarios, roles, perfiles y menús, asignado al perfil ADMIN.
INSERT INTO zeusfw_acciones (ds_codigo, ds_titulo)
VALUES ('CREAR', 'Crear'), ('MODIFICAR', 'Modificar'), ('BORRAR', 'Borrar')
ON CONFLICT (ds_codigo) DO NOTHING;

INSERT INTO zeusfw_perfiles (ds_codigo, nm_nombre) VALUES ('ADMIN', 'Administrador') ON CONFLICT (ds_codigo) DO NOTHING;
INSERT INTO zeusfw_roles (ds_codigo, ds_role) VALUES ('ADMIN', 'Administrador') ON CONFLICT (ds_codigo) DO NOTHING;
INSERT INTO zeusfw_roles_acciones (id_role, id_accion)
SELECT r.id_role, a.id_accion FROM zeusfw_roles r, zeusfw_acciones a WHERE r.ds_codigo = 'ADMIN'
ON CONFLICT DO NOTHING;

INSERT INTO zeusfw_menus (ds_codigo, ds_titulo, in_posicion, bit_is_top)
VALUES ('ADM_SEGURIDAD', 'Administración', 90, true)
ON CONFLICT (ds_codigo) DO NOTHING;
INSERT INTO zeusfw_menus (ds_codigo, ds_titulo, id_padre, ds_form, in_posicion, ds_acceso_rapido_letra)
SELECT v.codigo, v.titulo, m.id_menu, 'zControls.zForms.AdmonDelSistema.' || v.forma, v.posicion, 'Ninguna'
  FROM zeusfw_menus m,
       (VALUES ('ADM_USUARIOS', 'Usuarios', 'FrmUsuarios', 1),
               ('ADM_ROLES', 'Roles', 'FrmRole', 2),
               ('ADM_PERFILES', 'Perfiles', 'FrmPerfiles', 3),
               ('ADM_ELEMENTOS_MENU', 'Items del menú principal', 'FrmElementoMenu', 4),
               ('ADM_MENUS_PERFIL', 'Menús por perfil', 'FrmAddMenus_Perfil', 5)) v(codigo, titulo, forma, posicion)
 WHERE m.ds_codigo = 'ADM_SEGURIDAD'
ON CONFLICT (ds_codigo) DO NOTHING;

INSERT INTO zeusfw_menus_perfiles (id_perfil, id_menu)
SELECT p.id_perfil, m.id_menu FROM zeusfw_perfiles p, zeusfw_menus m
 WHERE p.ds_codigo = 'ADMIN'
   AND m.ds_codigo IN ('ADM_SEGURIDAD', 'ADM_USUARIOS', 'ADM_ROLES', 'ADM_PERFILES', 'ADM_ELEMENTOS_MENU', 'ADM_MENUS_PERFIL')
ON CONFLICT DO NOTHING;
