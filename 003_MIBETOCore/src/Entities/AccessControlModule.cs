namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Permiso de una recepcionista sobre un módulo de un médico.
    /// </summary>
    public class AccessControlModule
    {
        /// <summary>
        /// Módulos que un médico puede otorgar a sus recepcionistas.
        /// </summary>
        public enum AccessControlModulesEnum
        {
            Agenda_AbrirModulo = 1,
            Consultorios_AbrirModulo = 2,
            Expedientes_AbrirModulo = 3,
            Expedientes_AgregarExpediente = 4,
            Reportes_AbrirModulo = 5
        }

        public int UsuarioId { get; set; }
        public int MedicoId { get; set; }
        public AccessControlModulesEnum Modulo { get; set; }
    }
}
