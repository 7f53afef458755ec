/*
 * Tests database updates. Numbered .sql scripts in the Updates folder are compared with the stored
 * database version, and only those above it are applied, by FrmUpdateSql or UpdateService.
 * Processed scripts are kept as .cvu files, and older ones are moved to Procesados. Further tests
 * check that a failing script leaves schema and version unchanged, that version-4 CSV exports
 * import through UpdateMajorService, and that a newer version in the update location is detected.
 * NewService resets the folder and the stored version, and the assembly attribute keeps tests from
 * running in parallel, so these global files and settings do not clash.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MIBETO.Core;
using MIBETO.Data;
using MIBETO.Data.SQLServer;
using MIBETO.Interface.PopUps;
using MIBETO.Services;
using Xunit;

namespace MIBETO.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Updates sits under the test binaries' base directory; ResetUpdateFiles later gets
        /// AppPath as its root.
        /// </summary>
        private static readonly string AppPath = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string UpdatesPath = Path.Combine(AppPath, "Updates");

        /// <summary>
        /// Deletes the Updates folder with its contents, recreates it empty and stores the given
        /// version as text, so each test starts from a known state.
        /// </summary>
        private static UpdateService NewService(int databaseVersion)
        {
            TestDatabase.Use();
            if (Directory.Exists(UpdatesPath)) Directory.Delete(UpdatesPath, true);
            Directory.CreateDirectory(UpdatesPath);
            var service = new UpdateService();
            service.SetDatabaseVersion(databaseVersion.ToString());
            return service;
        }

        private static object Scalar(string sql) { return SqlServerHelper.ExecuteScalar(sql); }

        [Fact]
        public void FrmUpdateSqlAppliesThePendingScriptOnceAndMovesTheOlderFile()
        {
            // With version 500, 499.sql counts as older and 501.sql as pending.
            var service = NewService(500);
            File.WriteAllText(Path.Combine(UpdatesPath, "499.sql"), "CREATE TABLE prueba_499 (id INT);");
            // The script inserts 1 and defines sp_update_501, which inserts 2; the later check for
            // a sum of 3 over exactly 2 rows means the update must also run that procedure.
            File.WriteAllText(Path.Combine(UpdatesPath, "501.sql"), "DROP TABLE IF EXISTS prueba_501; CREATE TABLE prueba_501 (id INT); INSERT INTO prueba_501 VALUES (1);" +
                " CREATE PROCEDURE sp_update_501() LANGUAGE sql AS $$ INSERT INTO prueba_501 VALUES (2) $$;");
            Assert.True(service.HasPendingUpdates());

            using (var form = new FrmUpdateSql())
            {
                form.Show();
                // Find with true searches nested controls as well.
                var boton = (Button) form.Controls.Find("btn_Continuar", true)[0];
                boton.PerformClick();
                // Polls for up to 200 × 50 ms = 10 s, with DoEvents pumping messages so the
                // background work can finish and the button text can change to "Finalizar".
                for (int i = 0; i < 200 && boton.Text != "Finalizar"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("Finalizar", boton.Text);
            }

            Assert.Equal(3L, Scalar("SELECT SUM(id) FROM prueba_501 HAVING COUNT(*) = 2"));
            // The older 499 script must never be run, so its table must not exist.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM pg_tables WHERE tablename = 'prueba_499'"));
            Assert.Equal("501", service.GetTextDatabaseVersion());
            Assert.False(service.HasPendingUpdates());
            // After the update, 501.cvu is the only file left in Updates, and its content must not
            // hold the script text in plain form.
            Assert.Equal("501.cvu", Assert.Single(service.GetFiles()).Name);
            Assert.DoesNotContain("prueba_501", File.ReadAllText(service.GetFiles()[0].FullName));
            // The older script is set aside as a .cvu under Procesados instead of being run.
            Assert.True(File.Exists(Path.Combine(UpdatesPath, "Procesados", "499.cvu")));

            service.ResetUpdateFiles(AppPath);
            // Resetting brings both update files back into the list.
            Assert.Equal(2, service.GetFiles().Length);
        }

        [Fact]
        public void FailingScriptLeavesTheDatabaseAsItWas()
        {
            var service = NewService(500);
            // The script creates a table and then fails on a missing column, so any change it made
            // must be undone.
            File.WriteAllText(Path.Combine(UpdatesPath, "502.sql"), "CREATE TABLE prueba_502 (id INT); SELECT columna_inexistente FROM prueba_502;");
            // Turns the .sql into the update file that GetFiles lists and PerformUpdate takes.
            service.EncryptUpdateFiles();

            Assert.False(service.PerformUpdate(service.GetFiles()[0]));
            // The table from the first statement is gone and the version stays 500, so the whole
            // script is rolled back.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM pg_tables WHERE tablename = 'prueba_502'"));
            Assert.Equal(500, service.GetDatabaseVersion());
        }

        [Fact]
        public void FailedUpdateKeepsTheVersionAndStaysPending()
        {
            var service = NewService(500);
            File.WriteAllText(Path.Combine(UpdatesPath, "499.sql"), "SELECT 1;");
            File.WriteAllText(Path.Combine(UpdatesPath, "501.sql"), "SELECT columna_inexistente FROM version;");
            using (var form = new FrmUpdateSql())
            {
                // Calls the worker's DoWork handler directly on this thread without showing the
                // form; its outcome comes back in e.Result.
                var e = new System.ComponentModel.DoWorkEventArgs(null);
                Controles.Invoke(form, "BackgroundWorkerUpdateDoWork", e);
                // 501.sql fails, so the handler must report false, the version must stay 500 and
                // the update must remain pending.
                Assert.False((bool)e.Result);
            }
            Assert.Equal(500, service.GetDatabaseVersion());
            Assert.True(service.HasPendingUpdates());
        }

        [Fact]
        public void UpgradeImportsGoodFilesAndListsTheBadOne()
        {
            TestDatabase.NewMedico();
            // A new temporary folder stands in for the version-4 data path, so only this test's
            // CSV files are imported.
            var dataPath = Path.Combine(Path.GetTempPath(), "cv4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataPath);
            new CvConfigurationManager().Set(CvConfigurationKey.Version4DataPath, dataPath);
            // A random 12-character expediente makes the count below match only rows from this
            // run.
            var expediente = Guid.NewGuid().ToString("N").Substring(0, 12);
            const string header = "ExpedienteNo,Nombre,SegundoNombre,ApellidoPaterno,ApellidoMaterno,Direccion,Colonia,Ciudad,Estado,CodigoPostal,Telefono," +
                "FechaDeNacimiento,EstadoCivil,TipoDeSangre,Observaciones,Alergias,Antecedentes,Peso,Sintomas,Diagnostico,Medicamentos,EstudiosDeLaboratorio,FechaDeConsulta\n";
            // Two rows share one expediente, so they must end up as one patient with two
            // consultas; the quoted "Calle 1, Centro" checks that a comma inside quotes does not
            // split the field.
            File.WriteAllText(Path.Combine(dataPath, "buenos.csv"), header +
                expediente + ",Ana,,López,Ruiz,\"Calle 1, Centro\",,,,,,01/02/1980,,,,,,60.5,Tos,Gripe,,,03/04/2010\n" +
                expediente + ",Ana,,López,Ruiz,,,,,,,01/02/1980,,,,,,61,,,,,05/06/2011\n");
            // 31/31/1980 is not a valid date in either day/month order, so malos.csv is expected
            // to fail.
            File.WriteAllText(Path.Combine(dataPath, "malos.csv"), header + "X1,Luis,,Pérez,,,,,,,,31/31/1980,,,,,,,,,,,\n");
            Assert.True(new UpdateMajorService().IsUpgradePending());

            // Imports from version 4 to version 5; the result reports whether every file came
            // across, plus an error log.
            var result = new UpdateMajorService().UpgradeVersion(4, 5);

            Assert.False(result.SuccessfullyTransferAllFiles);
            Assert.Contains("malos.csv", result.ErrorLog);
            Assert.DoesNotContain("buenos.csv", result.ErrorLog);
            Assert.Equal(2L, SqlServerHelper.ExecuteScalar("SELECT COUNT(*) FROM consulta c JOIN paciente p ON p.id = c.pacienteid WHERE p.expedienteno = $1", expediente));
            // The good file is moved to Procesados, while the failed one stays behind, which keeps
            // the upgrade pending.
            Assert.True(File.Exists(Path.Combine(dataPath, "Procesados", "buenos.csv")));
            Assert.True(new UpdateMajorService().IsUpgradePending());
            // Clears the data path so other tests do not see a pending upgrade.
            new CvConfigurationManager().Set(CvConfigurationKey.Version4DataPath, "");
        }

        [Fact]
        public void NewVersionIsAvailableOnlyWhenTheLatestIsAboveTheDatabase()
        {
            // Stored version 501, with a fresh folder set as the update location that version.txt
            // is read from.
            var service = NewService(501);
            var location = Path.Combine(Path.GetTempPath(), "cv-update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(location);
            new CvConfigurationManager().Set(CvConfigurationKey.UpdateLocation, location);

            File.WriteAllText(Path.Combine(location, "version.txt"), "502\n");
            // "502" with a trailing newline is still read as above 501, while an equal "501" is
            // not newer.
            Assert.True(service.IsNewVersionAvailable());
            File.WriteAllText(Path.Combine(location, "version.txt"), "501");
            Assert.False(service.IsNewVersionAvailable());
        }
    }
}
