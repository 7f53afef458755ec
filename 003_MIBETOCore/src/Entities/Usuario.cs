using System;
using MIBETO.Core.Enums;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Usuario del sistema. Medico y Recepcionista derivan de esta clase.
    /// </summary>
    public class Usuario
    {
        public int Id { get; set; }
        public string NombreDeUsuario { get; set; }
        /// <summary>
        /// Contraseña sin cifrar: solo se llena para guardarla, la base de datos guarda su hash.
        /// </summary>
        public string Password { get; set; }
        public UsuarioTipo UsuarioTipo { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public DateTime FechaDeCreacion { get; set; }
    }
}
