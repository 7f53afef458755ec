/*
 * Checks the desktop interface in two ways. Some tests build real DevExpress forms and drive their
 * private controls through reflection: the lookup for an MDI child that is already open, the main
 * form's title when there is no licence key, and the list-entry edit dialog. Others go through
 * ListadoService against the test database to add, edit and remove list entries by category.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data;
using MIBETO.Interface;
using MIBETO.Interface.Classes;
using MIBETO.Interface.PopUps;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void OpenNewFormFindsAnOpenChildByNameAndCaption()
        {
            // The parent must be an MDI container and shown before children can take it as
            // MdiParent and appear in its MdiChildren.
            using (var parent = new XtraForm { IsMdiContainer = true })
            {
                parent.Show();
                // Both children share the same Name, so the lookup must also compare the caption
                // to pick the second one and skip this one.
                new XtraForm { Name = "FrmPacientes", Text = "Expediente: Ana López", MdiParent = parent }.Show();
                var abierta = new XtraForm { Name = "FrmPacientes", Text = "Expediente: Luis Díaz", MdiParent = parent };
                abierta.Show();

                var model = new Functions().OpenNewForm(parent, "FrmPacientes", "Expediente: Luis Díaz");
                Assert.True(model.IsFormAlreadyOpen);
                // IndexOfOpenedForm is an index into parent.MdiChildren, so it must point at the
                // child whose caption matched.
                Assert.Same(abierta, parent.MdiChildren[model.IndexOfOpenedForm]);
                // Same caption under a different name gives no match, so name and caption must
                // both agree.
                Assert.False(new Functions().OpenNewForm(parent, "FrmAgenda", "Expediente: Luis Díaz").IsFormAlreadyOpen);
            }
        }

        [Fact]
        public void WithoutAValidLicenceMainFormRunsOnTheBasicaEvaluation()
        {
            var medico = TestDatabase.NewMedico();
            // An empty licence key is stored before the form is built; the title is checked
            // without Show, so it must already be set when the constructor returns.
            new CvConfigurationManager().Set(CvConfigurationKey.LicenseKey, "");
            using (var form = new MainForm(medico))
            {
                Assert.Equal("Licencia BASICA de Consultorio Virtual", form.Text);
            }
        }

        [Fact]
        public void ListadoEntryIsAddedEditedAndDeleted()
        {
            TestDatabase.Use();
            var service = new ListadoService();
            // Save returns the stored entry with its Id filled in, and saving that same object
            // again is expected to change the existing row.
            var contenido = service.Save(new ListadoContenido { Listado = Listado.TipoDeSangre, Descripcion = "Rh nulo" });
            contenido.Descripcion = "Rh null";
            service.Save(contenido);
            Assert.Equal("Rh null", service.Get(Listado.TipoDeSangre).Single(c => c.Id == contenido.Id).Descripcion);
            // Entries are kept per Listado category, so a blood-type entry must not show up in the
            // marital-status list.
            Assert.DoesNotContain(service.Get(Listado.EstadoCivil), c => c.Id == contenido.Id);

            service.Remove(contenido.Id);
            Assert.DoesNotContain(service.Get(Listado.TipoDeSangre), c => c.Id == contenido.Id);
        }

        [Theory]
        [InlineData("", DialogResult.None)]
        [InlineData("Unión libre", DialogResult.OK)]
        public void AnEmptyDescriptionIsRefused(string descripcion, DialogResult expected)
        {
            // The theory expects an empty description to leave DialogResult at None, so the dialog
            // stays open, and "Unión libre" to give OK; in both cases Descripcion still returns
            // the text passed to the constructor.
            using (var form = new FrmEditarListadoContenido(descripcion))
            {
                form.Show();
                // btn_Aceptar is a private designer field, so it is read by reflection in the same
                // way Controles.Get does.
                var aceptar = (SimpleButton)typeof(FrmEditarListadoContenido).GetField("btn_Aceptar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                aceptar.PerformClick();
                Assert.Equal(expected, form.DialogResult);
                Assert.Equal(descripcion, form.Descripcion);
            }
        }
    }
}
