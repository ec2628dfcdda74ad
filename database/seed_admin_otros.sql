-- Las demás formas de AdmonDelSistema en el menú "Administración" de seed_admin.sql (cárguese después de él; load.sh
-- no lo carga: son datos), asignadas al perfil ADMIN. Se puede correr más de una vez.
INSERT INTO zeusfw_menus (ds_codigo, ds_titulo, id_padre, ds_form, in_posicion, ds_acceso_rapido_letra)
SELECT v.codigo, v.titulo, m.id_menu, 'zControls.zForms.AdmonDelSistema.' || v.forma, v.posicion, 'Ninguna'
  FROM zeusfw_menus m,
       (VALUES ('ADM_PARAMETROS', 'Parámetros generales', 'FrmParametrosGenerales', 6),
               ('ADM_REPORTES', 'Reportes', 'FrmReportes', 7),
               ('ADM_QUERYS', 'Querys especiales', 'FrmQuerysEspeciales', 8),
               ('ADM_OBJETOS_BD', 'Objetos de la base de datos', 'FrmObjetosBaseDatos', 9)) v(codigo, titulo, forma, posicion)
 WHERE m.ds_codigo = 'ADM_SEGURIDAD'
ON CONFLICT (ds_codigo) DO NOTHING;

INSERT INTO zeusfw_menus_perfiles (id_perfil, id_menu)
SELECT p.id_perfil, m.id_menu FROM zeusfw_perfiles p, zeusfw_menus m
 WHERE p.ds_codigo = 'ADMIN' AND m.ds_codigo IN ('ADM_PARAMETROS', 'ADM_REPORTES', 'ADM_QUERYS', 'ADM_OBJETOS_BD')
ON CONFLICT DO NOTHING;
