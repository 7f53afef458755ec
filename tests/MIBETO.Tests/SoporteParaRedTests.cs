/*
 * Provides the Controles helpers that the UI tests share for reaching private fields and handlers
 * and for answering modal windows. It also tests network support: listing computers from a hosts
 * file, switching CtrlSoporteParaRed to client mode, and refreshing while a scan runs. The
 * work-mode test changes the global CvSecurity settings and restores local mode through
 * TestDatabase.Use at its end.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIBETO.Data;
using MIBETO.Manager.Classes;
using MIBETO.Manager.Controls;
using Xunit;

namespace MIBETO.Tests
{
    /// <summary>
    /// The designer's private controls of a form or user control, to drive it as a user would.
    /// </summary>
    internal static class Controles
    {
        /// <summary>
        /// Reads a private instance field by its designer name; a wrong name makes GetField return
        /// null and the GetValue call throws, and a wrong T fails at the cast.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Invoke(object owner, string method, EventArgs e = null)
        {
            // The target must take exactly two parameters, like an event handler; the sender is
            // always null, and e is null unless given.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, e });
        }

        /// <summary>
        /// Answers the modal windows, message boxes included, by clicking their button with this text.
        /// </summary>
        public static Timer Responder(string boton)
        {
            // A WinForms Timer ticks on the UI message loop, so it fires while a modal dialog
            // pumps messages; the caller must dispose it to stop the clicking.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot first, because clicking a button can close a form and
                // change OpenForms during the loop.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == boton)?.PerformClick();
            };
            timer.Start();
            return timer;
        }
    }

    public class SoporteParaRedTests
    {
        [Fact]
        public void NetViewListsTheComputersOfTheHostsFile()
        {
            string hosts = Path.GetTempFileName();
            // The expected result is SRV01 then PC1: the loopback entries and the commented line
            // are left out, only the first name after each address counts (the srv01.lan alias is
            // dropped), and names come back upper-cased.
            File.WriteAllText(hosts, "127.0.0.1 localhost\n::1 ip6-localhost\n# 10.0.0.9 apagada\n10.0.0.2 srv01 srv01.lan\n10.0.0.4 pc1\n");
            Environment.SetEnvironmentVariable("NET_HOSTS_FILE", hosts);
            try
            {
                Assert.Equal(new ArrayList { "SRV01", "PC1" }, new NetworkBrowser().GetNetworkComputers());
            }
            finally
            {
                // Removes the variable and the temporary file so that later NetworkBrowser calls
                // do not read them.
                Environment.SetEnvironmentVariable("NET_HOSTS_FILE", null);
                File.Delete(hosts);
            }
        }

        [Fact]
        public void ClientModeNeedsAServerAndReadsBackAsNetworkAndServer()
        {
            TestDatabase.Use();
            var control = new CtrlSoporteParaRed();
            Controles.Get<CheckEdit>(control, "chk_SetNetwork_WorkMode").Checked = true;
            // The check box turns on network work mode, and index 1 selects the second work mode,
            // which this test treats as client mode.
            Controles.Get<RadioGroup>(control, "radioGroup_Workmode").SelectedIndex = 1;
            // The private loader takes the computer list and the value to select.
            MethodInfo loadDropdown = control.GetType().GetMethod("LoadNetworkComputersDropdown", BindingFlags.NonPublic | BindingFlags.Instance);

            // Only the blank entry: nothing is saved and the list shows the error.
            loadDropdown.Invoke(control, new object[] { new ArrayList(), string.Empty });
            // A failed save must leave the stored work mode at Local and the server name at
            // "LOCAL".
            Assert.False(control.SaveControl());
            Assert.Equal(CvSecurity.WorkMode.Local, new CvSecurity().GetWorkMode());
            Assert.Equal("LOCAL", CvSecurity.GetServerName());

            // A server that answers (this machine by its address), so no message box is shown.
            loadDropdown.Invoke(control, new object[] { new ArrayList { "PC1", "127.0.0.1" }, "127.0.0.1" });
            Assert.True(control.SaveControl());
            // A successful save stores Network mode together with the chosen server address.
            Assert.Equal(CvSecurity.WorkMode.Network, new CvSecurity().GetWorkMode());
            Assert.Equal("127.0.0.1", CvSecurity.GetServerName());
            // Clears the install path, then Use resets local mode and the "LOCAL" server name for
            // the tests that follow.
            new CvSecurity().SetInstallPath("");
            TestDatabase.Use();
        }

        [Fact]
        public void RefreshWhileTheFirstScanRunsLeavesItToFinish()
        {
            TestDatabase.Use();
            var control = new CtrlSoporteParaRed();
            // This loads the control and, as the test name states, starts the first scan; the
            // refresh handler is then called right away and must not throw.
            control.LoadControl(false);
            Assert.Null(Record.Exception(() => Controles.Invoke(control, "PictureEditRefreshNetworkComputersClick")));
        }
    }
}
