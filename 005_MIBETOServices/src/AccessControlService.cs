using System;
using MIBETO.Core.Entities;
using MIBETO.Data.SQLServer;

namespace MIBETO.Services
{
    /// <summary>
    /// Permisos que un médico otorga a una recepcionista sobre sus módulos.
    /// </summary>
    public class AccessControlService
    {
        /// <summary>
        /// Indica si el médico (medicoId) otorgó el módulo al usuario.
        /// </summary>
        public bool CheckAccessControl(AccessControlModule.AccessControlModulesEnum modulo, int usuarioId, int medicoId)
        {
            return Convert.ToInt32(SqlServerHelper.ExecuteScalar(
                "SELECT COUNT(*) FROM accesscontrolmodule WHERE usuarioid = $1 AND medicoid = $2 AND modulo = $3",
                usuarioId, medicoId, modulo)) > 0;
        }

        /// <summary>
        /// Otorga (granted) o retira el módulo.
        /// </summary>
        public void SetAccessControl(AccessControlModule.AccessControlModulesEnum modulo, int usuarioId, int medicoId, bool granted)
        {
            SqlServerHelper.ExecuteNonQuery(granted
                ? "INSERT INTO accesscontrolmodule (usuarioid, medicoid, modulo) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING"
                : "DELETE FROM accesscontrolmodule WHERE usuarioid = $1 AND medicoid = $2 AND modulo = $3",
                usuarioId, medicoId, modulo);
        }
    }
}
