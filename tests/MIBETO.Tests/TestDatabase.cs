using System;
using MIBETO.Core;
using MIBETO.Core.Entities;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIBETO.Tests
{
    /// <summary>
    /// Points the settings copied next to the tests at the test database ("_test" after the
    /// shipped name, made fresh by run.sh) on this machine, and makes test data.
    /// </summary>
    public static class TestDatabase
    {
        private static readonly string DatabaseName = new CvConfigurationManager().Get(CvConfigurationKey.DatabaseName).Replace("_test", "") + "_test";

        public static void Use()
        {
            var configuration = new CvConfigurationManager();
            configuration.Set(CvConfigurationKey.DatabaseName, DatabaseName);
            var security = new CvSecurity();
            security.SetWorkMode(CvSecurity.WorkMode.Local);
            security.SetServerName("LOCAL");
        }

        public static Medico NewMedico(string password = "secreto")
        {
            Use();
            return new MedicoService().Save(new Medico
            {
                NombreDeUsuario = "medico" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Password = password, Nombre = "Juan", Apellido = "Pérez"
            });
        }

        public static void Clear(string table)
        {
            Use();
            SqlServerHelper.ExecuteNonQuery("DELETE FROM " + table);
        }
    }
}
