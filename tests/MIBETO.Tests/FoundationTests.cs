/*
 * Tests what the rest of the program stands on. CvConfigurationManager writes settings to a file.
 * CvSecurity stores the work mode and server name, which decide whether the database can be
 * reached. It also builds the network computers table. The evaluation licence caps the number of
 * expedientes. Tests that change shared settings set them back before they end, because other
 * tests read the same settings.
 */
using System.Collections.Generic;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.Classes;
using MIBETO.Data.DataProvider;
using MIBETO.Data.SQLServer;
using Xunit;

namespace MIBETO.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void SettingsAreWrittenToTheFileAndReadBack()
        {
            // Set writes the key into the file at SettingsPath as Key=value, so a new manager
            // reads it back. The key is emptied afterwards, and the culture keeps its es-MX
            // default.
            new CvConfigurationManager().Set(CvConfigurationKey.DeactivationLocation, "servidor de prueba");
            Assert.Equal("servidor de prueba", new CvConfigurationManager().Get(CvConfigurationKey.DeactivationLocation));
            Assert.Contains("DeactivationLocation=servidor de prueba", System.IO.File.ReadAllText(CvConfigurationManager.SettingsPath));
            new CvConfigurationManager().Set(CvConfigurationKey.DeactivationLocation, "");
            Assert.Equal("es-MX", new CvConfigurationManager().Get(CvConfigurationKey.Cv5Culture));
        }

        [Fact]
        public void WorkModeAndServerDecideWhichDatabaseIsTested()
        {
            // Against the test database both connection checks pass. After switching to network
            // mode with an unresolvable server, both fail. The install path is stored under
            // ClienteInstallationPath and then emptied.
            TestDatabase.Use();
            var security = new CvSecurity();
            Assert.True(security.TestConnection());
            Assert.True(Utility.IsDatabaseAvailable());

            security.SetWorkMode(CvSecurity.WorkMode.Network);
            security.SetServerName("servidor-inexistente.invalid");
            security.SetInstallPath("/srv/consultorio");
            Assert.Equal(CvSecurity.WorkMode.Network, new CvSecurity().GetWorkMode());
            Assert.Equal("servidor-inexistente.invalid", CvSecurity.GetServerName());
            Assert.Equal("/srv/consultorio", new CvConfigurationManager().Get(CvConfigurationKey.ClienteInstallationPath));
            Assert.False(security.TestConnection());
            Assert.False(Utility.IsDatabaseAvailable());

            security.SetInstallPath("");
            TestDatabase.Use();
            Assert.True(security.TestConnection());
        }

        [Fact]
        public void NetworkComputersTableHasOneRowPerNameWithItsIndex()
        {
            // Every name, the empty one included, gets a row whose ID is its list index. SRV at
            // index 2 gets ID 2.
            var table = new CvSecurity().GetNetworkComputers(new List<string> { "", "PC1", "SRV" }).Tables["Table"];
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(2, table.Rows[2]["ID"]);
            Assert.Equal("SRV", table.Rows[2]["COMPUTERNAME"]);
        }

        [Fact]
        public void EvaluationLicenceNeedsActivationFromFiftyExpedientes()
        {
            // With no key stored the licence is not valid. GetCurrentLicense is called again after
            // SetDemoKey, so the checks see the new evaluation key.
            new CvConfigurationManager().Set(CvConfigurationKey.LicenseKey, "");
            var licence = new ActivacionDataProvider();
            licence.GetCurrentLicense();
            Assert.False(licence.IsValid());

            licence.SetDemoKey();
            licence.GetCurrentLicense();
            Assert.True(licence.IsEvaluation());
            Assert.False(licence.IsPermanent() || licence.IsSubscription() || licence.IsKeyTampered());

            // Emptying paciente makes the count exact. The loop adds LimiteDeExpedientes - 1
            // files, which is 49 and needs no activation. The 50th file reaches the limit and
            // needs activation. The table is emptied again at the end.
            TestDatabase.Clear("paciente");
            var medico = TestDatabase.NewMedico();
            int count;
            for (int i = 1; i < ActivacionDataProvider.LimiteDeExpedientes; i++)
                SqlServerHelper.ExecuteNonQuery("INSERT INTO paciente (expedienteno, nombre, medicoid) VALUES ($1, 'Paciente', $2)", i.ToString(), medico.MedicoId);
            Assert.False(licence.NeedsActivation(out count));
            Assert.Equal(49, count);

            SqlServerHelper.ExecuteNonQuery("INSERT INTO paciente (expedienteno, nombre, medicoid) VALUES ('50', 'Paciente', $1)", medico.MedicoId);
            Assert.True(licence.NeedsActivation(out count));
            Assert.Equal(50, count);
            TestDatabase.Clear("paciente");
        }
    }
}
