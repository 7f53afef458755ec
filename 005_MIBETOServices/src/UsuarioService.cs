using System;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Data.Classes;
using MIBETO.Data.Context;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Usuarios del sistema y la validación de sus credenciales.
    /// </summary>
    public class UsuarioService
    {
        internal const string UsuarioColumns = "u.id, u.nombredeusuario, u.usuariotipo, u.nombre, u.apellido, u.fechadecreacion";

        public Usuario Get(int usuarioId)
        {
            return EntityMapper.FirstOrNull<Usuario>(SqlServerHelper.ExecuteQuery(
                "SELECT " + UsuarioColumns + " FROM usuario u WHERE u.id = $1", usuarioId));
        }

        /// <summary>
        /// Devuelve el usuario (como Medico o Recepcionista según su tipo) cuyo nombre y
        /// contraseña coinciden, o null.
        /// </summary>
        public Usuario Login(string nombreDeUsuario, string password)
        {
            var usuario = EntityMapper.FirstOrNull<Usuario>(SqlServerHelper.ExecuteQuery(
                "SELECT " + UsuarioColumns + " FROM usuario u WHERE u.nombredeusuario = $1 AND u.password = $2",
                nombreDeUsuario, Utility.HashPassword(password)));
            if (usuario == null) return null;

            switch (usuario.UsuarioTipo)
            {
                case UsuarioTipo.Medico:
                    return new MedicoService().GetByUsuarioId(usuario.Id);
                case UsuarioTipo.Recepcionista:
                    return EntityMapper.FirstOrNull<Recepcionista>(SqlServerHelper.ExecuteQuery(
                        "SELECT " + UsuarioColumns + ", r.id AS recepcionistaid FROM usuario u JOIN recepcionista r ON r.usuarioid = u.id WHERE u.id = $1",
                        usuario.Id));
                default:
                    return usuario;
            }
        }

        /// <summary>
        /// Indica si otro usuario ya tiene ese nombre de usuario.
        /// </summary>
        public bool IsNombreDeUsuarioTaken(string nombreDeUsuario, int usuarioId)
        {
            return Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "SELECT COUNT(*) FROM usuario WHERE lower(nombredeusuario) = lower($1) AND id <> $2", nombreDeUsuario, usuarioId)) > 0;
        }
    }
}
