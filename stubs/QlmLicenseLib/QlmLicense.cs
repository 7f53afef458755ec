// Stand-in for the QLM licence library (InteractiveStudios.QlmLicenseLib) and its licence server.
// Written from the callers in Consultorio Virtual: it validates keys, where only evaluation keys
// are valid, and plays the licence server, which refuses every activation and deactivation.
using System;
using System.Linq;

namespace InteractiveStudios.QlmLicenseLib
{
    /// <summary>
    /// Estado de una licencia (banderas combinables).
    /// </summary>
    [Flags]
    public enum ELicenseStatus
    {
        None = 0,
        Valid = 1,
        Invalid = 2,
        Evaluation = 4,
        Permanent = 8,
        Subscription = 16,
        Tampered = 32,
        Activated = 64,
        Deactivated = 128,
        Refused = 256
    }

    /// <summary>
    /// Valida llaves de licencia y habla con el servidor de licencias.
    /// </summary>
    public class QlmLicense
    {
        private const string EvaluationPrefix = "EVAL-";

        /// <summary>
        /// Only evaluation keys ("EVAL-body-check", check being the checksum of body) are valid;
        /// an evaluation key whose checksum does not match is tampered, anything else invalid.
        /// </summary>
        public ELicenseStatus ValidateLicense(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey) || !licenseKey.StartsWith(EvaluationPrefix))
                return ELicenseStatus.Invalid;

            int separator = licenseKey.LastIndexOf('-');
            string body = licenseKey.Substring(EvaluationPrefix.Length, Math.Max(0, separator - EvaluationPrefix.Length));
            if (body.Length == 0 || licenseKey.Substring(separator + 1) != Checksum(body))
                return ELicenseStatus.Invalid | ELicenseStatus.Tampered;

            return ELicenseStatus.Valid | ELicenseStatus.Evaluation;
        }

        /// <summary>
        /// The licence server refuses every activation.
        /// </summary>
        public ELicenseStatus ActivateLicense(string activationKey, string computerKey, out string message)
        {
            message = string.Format("El servidor de licencias rechazó la activación de la llave \"{0}\".", activationKey);
            return ELicenseStatus.Refused;
        }

        /// <summary>
        /// The licence server refuses every deactivation.
        /// </summary>
        public ELicenseStatus DeactivateLicense(string licenseKey, string deactivationLocation, out string message)
        {
            message = string.Format("El servidor de licencias ({0}) rechazó la desactivación de la licencia.", deactivationLocation);
            return ELicenseStatus.Refused;
        }

        private static string Checksum(string body)
        {
            return (body.Sum(c => (int)c * 31) % 10000).ToString("D4");
        }
    }
}
