using System;
using InteractiveStudios.QlmLicenseLib;
using MIBETO.Core;
using MIBETO.Core.Models;
using MIBETO.Data.SQLServer;

namespace MIBETO.Data.DataProvider
{
    /// <summary>
    /// Licencia de Consultorio Virtual sobre la librería QLM. La llave de evaluación del producto
    /// da la licencia BASICA, que permite hasta 50 expedientes.
    /// </summary>
    public class ActivacionDataProvider
    {
        /// <summary>
        /// Número de expedientes que permite la licencia BASICA.
        /// </summary>
        public const int LimiteDeExpedientes = 50;

        private const string DemoKey = "EVAL-CV5-BASICA-0770";

        private readonly QlmLicense _qlmLicense = new QlmLicense();
        private readonly CvConfigurationManager _configurationManager = new CvConfigurationManager();
        private string _licenseKey;
        private ELicenseStatus _status = ELicenseStatus.Invalid;

        /// <summary>
        /// Lee la llave guardada y la valida.
        /// </summary>
        public void GetCurrentLicense()
        {
            _licenseKey = _configurationManager.Get(CvConfigurationKey.LicenseKey);
            ValidateLicense();
        }

        public void ValidateLicense()
        {
            _status = _qlmLicense.ValidateLicense(_licenseKey);
        }

        public bool IsValid() { return Has(ELicenseStatus.Valid); }

        /// <summary>
        /// Instala la llave de evaluación del producto.
        /// </summary>
        public void SetDemoKey()
        {
            _configurationManager.Set(CvConfigurationKey.LicenseKey, DemoKey);
        }

        public bool IsSubscription() { return Has(ELicenseStatus.Valid | ELicenseStatus.Subscription); }
        public bool IsEvaluation() { return Has(ELicenseStatus.Valid | ELicenseStatus.Evaluation); }
        public bool IsPermanent() { return Has(ELicenseStatus.Valid | ELicenseStatus.Permanent); }
        public bool IsKeyTampered() { return Has(ELicenseStatus.Tampered); }
        public bool WasActivatedOverTheInternet() { return Has(ELicenseStatus.Activated); }

        /// <summary>
        /// True when the licence is neither permanent nor subscription and 50 or more expedientes
        /// exist. The count is 0 while the database cannot be reached.
        /// </summary>
        public bool NeedsActivation(out int currentExpedientesCount)
        {
            try
            {
                currentExpedientesCount = Convert.ToInt32(SqlServerHelper.ExecuteScalar("SELECT COUNT(*) FROM paciente"));
            }
            catch (Exception)
            {
                currentExpedientesCount = 0;
            }
            return !IsPermanent() && !IsSubscription() && currentExpedientesCount >= LimiteDeExpedientes;
        }

        /// <summary>
        /// Activa la licencia con la llave dada en el servidor de licencias.
        /// </summary>
        public Activacion ActivateLicense(string activationKey, string computerKey)
        {
            string message;
            var status = _qlmLicense.ActivateLicense(activationKey, computerKey, out message);
            return new Activacion { Message = message, Status = status };
        }

        /// <summary>
        /// Desactiva la licencia en el servidor de licencias.
        /// </summary>
        public Activacion DeactivateLicense(string deactivationLocation)
        {
            string message;
            var status = _qlmLicense.DeactivateLicense(_licenseKey, deactivationLocation, out message);
            return new Activacion { Message = message, Status = status };
        }

        private bool Has(ELicenseStatus flags)
        {
            return (_status & flags) == flags;
        }
    }
}
