using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MIBETO.Interface.Controls.Pacientes;

namespace MIBETO.Interface.Pacientes
{
    partial class FrmPacientes
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xtc_Expediente = new XtraTabControl();
            xtp_DatosPersonales = new XtraTabPage();
            xtp_EstiloDeVida = new XtraTabPage();
            xtp_Consultas = new XtraTabPage();
            txt_ExpedienteNo = new TextEdit();
            txt_Nombre = new TextEdit();
            txt_SegundoNombre = new TextEdit();
            txt_Apellido = new TextEdit();
            txt_SegundoApellido = new TextEdit();
            dtp_FechaDeNacimiento = new DateTimePicker();
            lue_EstadoCivil = new LookUpEdit();
            lue_TipoDeSangre = new LookUpEdit();
            btn_EstadoCivil = new SimpleButton();
            btn_TipoDeSangre = new SimpleButton();
            txt_Telefono = new TextEdit();
            txt_Direccion = new TextEdit();
            txt_Colonia = new TextEdit();
            txt_Ciudad = new TextEdit();
            txt_Estado = new TextEdit();
            txt_CodigoPostal = new TextEdit();
            txt_Observaciones = new MemoEdit();
            txt_Alergias = new MemoEdit();
            txt_Antecedentes = new MemoEdit();
            pic_Foto = new PictureEdit();
            btn_TomarFoto = new SimpleButton();
            ctrlLifeStyle1 = new CtrlLifeStyle();
            gc_Consultas = new DevExpress.XtraGrid.GridControl();
            gv_Consultas = new DevExpress.XtraGrid.Views.Grid.GridView();
            btn_Guardar = new SimpleButton();
            ((ISupportInitialize)xtc_Expediente).BeginInit();
            ((ISupportInitialize)gc_Consultas).BeginInit();
            ((ISupportInitialize)gv_Consultas).BeginInit();
            SuspendLayout();
            // 
            // xtp_DatosPersonales: etiquetas y campos en dos columnas, las notas abajo
            // 
            string[] etiquetas = { "No. de Expediente:", "Nombre:", "Segundo Nombre:", "Apellido Paterno:", "Apellido Materno:",
                "Fecha de Nacimiento:", "Estado Civil:", "Tipo de Sangre:", "Teléfono:", "Dirección:", "Colonia:", "Ciudad:", "Estado:", "Código Postal:",
                "Observaciones:", "Alergias:", "Antecedentes:" };
            Control[] campos = { txt_ExpedienteNo, txt_Nombre, txt_SegundoNombre, txt_Apellido, txt_SegundoApellido, dtp_FechaDeNacimiento,
                lue_EstadoCivil, lue_TipoDeSangre, txt_Telefono, txt_Direccion, txt_Colonia, txt_Ciudad, txt_Estado, txt_CodigoPostal,
                txt_Observaciones, txt_Alergias, txt_Antecedentes };
            for (int i = 0; i < campos.Length; i++)
            {
                var etiqueta = new LabelControl { Text = etiquetas[i] };
                if (i < 14)
                {
                    int x = i < 9 ? 12 : 390, y = 12 + (i < 9 ? i : i - 9) * 28;
                    etiqueta.Location = new Point(x, y + 3);
                    campos[i].Location = new Point(x + 125, y);
                    campos[i].Size = new Size(240, 20);
                }
                else
                {
                    etiqueta.Location = new Point(12 + (i - 14) * 305, 272);
                    campos[i].Location = new Point(12 + (i - 14) * 305, 290);
                    campos[i].Size = new Size(295, 180);
                }
                xtp_DatosPersonales.Controls.Add(etiqueta);
                xtp_DatosPersonales.Controls.Add(campos[i]);
            }
            txt_ExpedienteNo.Properties.MaxLength = 20;
            dtp_FechaDeNacimiento.Format = DateTimePickerFormat.Short;
            dtp_FechaDeNacimiento.ShowCheckBox = true;
            // 
            // lue_EstadoCivil, lue_TipoDeSangre: entradas de los listados; "..." edita el listado
            // 
            foreach (var listado in new[] { lue_EstadoCivil, lue_TipoDeSangre })
            {
                listado.Properties.DisplayMember = "Descripcion";
                listado.Properties.ValueMember = "Descripcion";
                listado.Width = 212;
            }
            btn_EstadoCivil.Location = new Point(353, 179);
            btn_EstadoCivil.Name = "btn_EstadoCivil";
            btn_EstadoCivil.Size = new Size(24, 21);
            btn_EstadoCivil.Text = "...";
            btn_EstadoCivil.Click += BtnEditarListadoClick;
            btn_TipoDeSangre.Location = new Point(353, 207);
            btn_TipoDeSangre.Name = "btn_TipoDeSangre";
            btn_TipoDeSangre.Size = new Size(24, 21);
            btn_TipoDeSangre.Text = "...";
            btn_TipoDeSangre.Click += BtnEditarListadoClick;
            xtp_DatosPersonales.Controls.Add(btn_EstadoCivil);
            xtp_DatosPersonales.Controls.Add(btn_TipoDeSangre);
            xtp_DatosPersonales.Controls.Add(pic_Foto);
            xtp_DatosPersonales.Controls.Add(btn_TomarFoto);
            xtp_DatosPersonales.Name = "xtp_DatosPersonales";
            xtp_DatosPersonales.Text = "Datos Personales";
            // 
            // pic_Foto
            // 
            pic_Foto.Location = new Point(770, 12);
            pic_Foto.Name = "pic_Foto";
            pic_Foto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pic_Foto.Size = new Size(160, 120);
            // 
            // btn_TomarFoto
            // 
            btn_TomarFoto.Location = new Point(770, 140);
            btn_TomarFoto.Name = "btn_TomarFoto";
            btn_TomarFoto.Size = new Size(160, 23);
            btn_TomarFoto.Text = "Tomar Fotografía";
            btn_TomarFoto.Click += BtnTomarFotoClick;
            // 
            // xtp_EstiloDeVida
            // 
            ctrlLifeStyle1.Name = "ctrlLifeStyle1";
            xtp_EstiloDeVida.AutoScroll = true;
            xtp_EstiloDeVida.Controls.Add(ctrlLifeStyle1);
            xtp_EstiloDeVida.Name = "xtp_EstiloDeVida";
            xtp_EstiloDeVida.Text = "Estilo de Vida";
            // 
            // xtp_Consultas
            // 
            gc_Consultas.Dock = DockStyle.Fill;
            gc_Consultas.MainView = gv_Consultas;
            gc_Consultas.Name = "gc_Consultas";
            gc_Consultas.ViewCollection.Add(gv_Consultas);
            gv_Consultas.Name = "gv_Consultas";
            gv_Consultas.OptionsBehavior.Editable = false;
            gv_Consultas.OptionsView.ShowGroupPanel = false;
            xtp_Consultas.Controls.Add(gc_Consultas);
            xtp_Consultas.Name = "xtp_Consultas";
            xtp_Consultas.Text = "Consultas";
            // 
            // xtc_Expediente
            // 
            xtc_Expediente.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtc_Expediente.Location = new Point(0, 0);
            xtc_Expediente.Name = "xtc_Expediente";
            xtc_Expediente.Size = new Size(944, 520);
            xtc_Expediente.TabPages.AddRange(new[] { xtp_DatosPersonales, xtp_EstiloDeVida, xtp_Consultas });
            // 
            // btn_Guardar
            // 
            btn_Guardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_Guardar.Location = new Point(832, 527);
            btn_Guardar.Name = "btn_Guardar";
            btn_Guardar.Size = new Size(100, 23);
            btn_Guardar.Text = "Guardar";
            btn_Guardar.Click += BtnGuardarClick;
            // 
            // FrmPacientes
            // 
            ClientSize = new Size(944, 560);
            Controls.Add(xtc_Expediente);
            Controls.Add(btn_Guardar);
            Name = "FrmPacientes";
            FormClosing += FrmPacientesFormClosing;
            ((ISupportInitialize)xtc_Expediente).EndInit();
            ((ISupportInitialize)gc_Consultas).EndInit();
            ((ISupportInitialize)gv_Consultas).EndInit();
            ResumeLayout(false);
        }

        private XtraTabControl xtc_Expediente;
        private XtraTabPage xtp_DatosPersonales;
        private XtraTabPage xtp_EstiloDeVida;
        private XtraTabPage xtp_Consultas;
        private TextEdit txt_ExpedienteNo;
        private TextEdit txt_Nombre;
        private TextEdit txt_SegundoNombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_SegundoApellido;
        private DateTimePicker dtp_FechaDeNacimiento;
        private LookUpEdit lue_EstadoCivil;
        private LookUpEdit lue_TipoDeSangre;
        private SimpleButton btn_EstadoCivil;
        private SimpleButton btn_TipoDeSangre;
        private TextEdit txt_Telefono;
        private TextEdit txt_Direccion;
        private TextEdit txt_Colonia;
        private TextEdit txt_Ciudad;
        private TextEdit txt_Estado;
        private TextEdit txt_CodigoPostal;
        private MemoEdit txt_Observaciones;
        private MemoEdit txt_Alergias;
        private MemoEdit txt_Antecedentes;
        private PictureEdit pic_Foto;
        private SimpleButton btn_TomarFoto;
        private CtrlLifeStyle ctrlLifeStyle1;
        private DevExpress.XtraGrid.GridControl gc_Consultas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Consultas;
        private SimpleButton btn_Guardar;
    }
}
