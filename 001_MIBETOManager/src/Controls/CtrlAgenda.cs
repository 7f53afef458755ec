using System;
using System.Globalization;
using DevExpress.XtraEditors;
using MIBETO.Core;
using MIBETO.Data;

namespace MIBETO.Manager.Controls
{
    /// <summary>
    /// Horario de trabajo de la agenda (hora de inicio, hora de fin y duración de las citas),
    /// guardado en la configuración que lee la agenda del programa principal.
    /// </summary>
    public partial class CtrlAgenda : XtraUserControl
    {
        private readonly CvConfigurationManager _configurationManager = new CvConfigurationManager();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CtrlAgenda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra el horario guardado.
        /// </summary>
        public void LoadControl()
        {
            txt_HoraInicio.Text = _configurationManager.Get(CvConfigurationKey.AgendaHoraInicio);
            txt_HoraFin.Text = _configurationManager.Get(CvConfigurationKey.AgendaHoraFin);
            int duracion;
            spinEdit_DuracionCita.EditValue = int.TryParse(_configurationManager.Get(CvConfigurationKey.AgendaDuracionCita), out duracion) ? duracion : 30;
        }

        /// <summary>
        /// Guarda el horario; una hora inválida, un fin que no es posterior al inicio o una
        /// duración sin minutos se rechazan con el error en el campo.
        /// </summary>
        public bool SaveControl()
        {
            dxErrorProvider_Agenda.ClearErrors();
            TimeSpan inicio, fin;
            if (!TryGetHora(txt_HoraInicio, out inicio) || !TryGetHora(txt_HoraFin, out fin)) return false;
            if (fin <= inicio)
            {
                dxErrorProvider_Agenda.SetError(txt_HoraFin, "La hora de fin debe ser posterior a la hora de inicio.");
                return false;
            }
            int duracion = Convert.ToInt32(spinEdit_DuracionCita.EditValue);
            if (duracion <= 0)
            {
                dxErrorProvider_Agenda.SetError(spinEdit_DuracionCita, "La duración de la cita debe ser de al menos un minuto.");
                return false;
            }
            _configurationManager.Set(CvConfigurationKey.AgendaHoraInicio, inicio.ToString(@"hh\:mm"));
            _configurationManager.Set(CvConfigurationKey.AgendaHoraFin, fin.ToString(@"hh\:mm"));
            _configurationManager.Set(CvConfigurationKey.AgendaDuracionCita, duracion.ToString());
            return true;
        }

        /// <summary>
        /// Lee una hora del día (HH:mm) del campo, o marca el error en él.
        /// </summary>
        private bool TryGetHora(TextEdit textEdit, out TimeSpan hora)
        {
            if (TimeSpan.TryParse(textEdit.Text.Trim(), CultureInfo.InvariantCulture, out hora) && hora >= TimeSpan.Zero && hora < TimeSpan.FromDays(1)) return true;
            dxErrorProvider_Agenda.SetError(textEdit, "Escriba la hora como HH:mm, por ejemplo 08:00.");
            return false;
        }
    }
}
