extern alias zcontrols;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.Clases.GrupoZPropiedad;
using zcontrols::zControls.Clases.GruposZControls;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    public class ZControlsTests
    {
        // Una forma como las de la aplicación: controles en campos, cada uno ligado a grupos.
        private class FormaUsuarios : zForm
        {
            internal zText zTextNombre = new zText();
            internal zCheckBox zCheckActivo = new zCheckBox();
            internal zText zTextOtroGrupo = new zText();
            internal zObject zObject1 = new zObject();

            public FormaUsuarios()
            {
                zTextNombre.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "usuarios", ParametroSP = "ds_nombre" });
                zCheckActivo.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "usuarios", ParametroSP = "in_activo" });
                zCheckActivo.GuardarComoBoolean = true;
                zTextOtroGrupo.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "perfiles", ParametroSP = "ds_perfil" });
                GrupozPropiedad idUsuario = new GrupozPropiedad { Nombre = "ID_USUARIO", tipoDatoSQL = SqlDbType.Int };
                idUsuario.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "usuarios", ParametroSP = "id_usuario" });
                zObject1.ListaZPropiedadesLocales.Add(idUsuario);
                // zObject1 is not added to Controls, yet its property is still expected among the
                // parameters.
                Controls.AddRange(new Control[] { zTextNombre, zCheckActivo, zTextOtroGrupo });
            }
        }

        [Fact]
        public void BarraZ_LaAnimacionDeCadaProcesoTerminaAlApagarla()
        {
            // procesar la enciende y la apaga en cada llamada; abortar el hilo a media carga de la imagen tumbaba Mono.
            using (BarraZ barra = new BarraZ())
            {
                for (int i = 0; i < 200; i++)
                {
                    barra.activarAnimacion();
                    barra.desactivarAnimacion();
                    // desactivarAnimacion must leave the thread finished before it returns, on
                    // every cycle.
                    Assert.False(barra.hilo.IsAlive);
                }
            }
        }

        [Fact]
        public void ProcesarControles_ReuneLosParametrosDelGrupo()
        {
            using (FormaUsuarios forma = new FormaUsuarios())
            {
                forma.zTextNombre.Text = "Ana";
                forma.zCheckActivo.Checked = true;
                forma.zTextOtroGrupo.Text = "no va";
                forma.zObject1.SetValuePropiedad("ID_USUARIO", 7);
                forma.ParametrosAdicionales["OP"] = "U";

                Assert.True(forma.cargarPropiedades("usuarios"));

                Dictionary<string, object> parametros = forma.ParametrosSQL.ToDictionary(p => p.ParameterName, p => p.Value);
                // Expected order: additional parameters first, then group members in the order
                // they were added, and the zObject property last. zTextOtroGrupo is left out
                // because its group is "perfiles". Only group parameters get the "@" prefix.
                Assert.Equal(new[] { "OP", "@ds_nombre", "@in_activo", "@id_usuario" }, parametros.Keys.ToArray());
                Assert.Equal("U", parametros["OP"]);
                Assert.Equal("Ana", parametros["@ds_nombre"]);
                // With GuardarComoBoolean set, the checked state arrives as a boolean true.
                Assert.Equal(true, parametros["@in_activo"]);
                // Converting first means the check passes whatever numeric type holds the Int
                // property.
                Assert.Equal(7, Convert.ToInt32(parametros["@id_usuario"]));
            }
        }

        [Fact]
        public void CadaFormaYControlSeCrea()
        {
            List<string> fallos = new List<string>();
            IEnumerable<Type> tipos = typeof(zForm).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(Component).IsAssignableFrom(t)
                && t.GetConstructor(Type.EmptyTypes) != null);
            List<Func<IDisposable>> creadores = tipos.Select(t => (Func<IDisposable>)(() => (IDisposable)Activator.CreateInstance(t))).ToList();
            // These forms lack a parameterless constructor, so the reflection scan skips them and
            // they are added by hand.
            creadores.Add(() => new FrmComboBox(null, new object[] { "A" }));
            creadores.Add(() => new FrmResultadosQuery(new DataTable()));
            foreach (Func<IDisposable> crear in creadores)
            {
                // Activator.CreateInstance wraps constructor errors in TargetInvocationException,
                // so the inner exception is the real cause.
                try { crear().Dispose(); }
                catch (Exception e) { fallos.Add((e.InnerException ?? e).ToString()); }
            }
            // Guards against the reflection filter finding almost nothing, which would make an
            // empty failure list pass trivially.
            Assert.True(creadores.Count > 50, creadores.Count.ToString());
            Assert.Empty(fallos);
        }
    }
}
