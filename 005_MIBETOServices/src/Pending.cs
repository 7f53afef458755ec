// TEMPORARY placeholders so the programs compile while the services are written. Each owner deletes
// its placeholder here when the real class lands; this file is removed once it is empty.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using MIBETO.Core.Entities;
using MIBETO.Core.Enums;
using MIBETO.Core.Models;
using MIBETO.Services.Interfaces;

namespace MIBETO.Core.Models
{
    // issue 8
    public class UpgradeResult
    {
        public bool SuccessfullyTransferAllFiles { get; set; }
        public string ErrorLog { get; set; }
    }
}

namespace MIBETO.Services.Interfaces
{
    // issue 8
    public interface IUpdateService { void ResetUpdateFiles(string appPath); }

    // issue 8
    public interface IUpdateMajorService { UpgradeResult UpgradeVersion(int fromVersion, int toVersion); }
}

namespace MIBETO.Services
{
    // issue 8
    public class UpdateService : IUpdateService
    {
        public int GetDatabaseVersion() { throw new NotImplementedException(); }
        public void SetDatabaseVersion(string version) { throw new NotImplementedException(); }
        public void EncryptUpdateFiles() { throw new NotImplementedException(); }
        public FileInfo[] GetFiles() { throw new NotImplementedException(); }
        public int FileVersion(string fileName) { throw new NotImplementedException(); }
        public bool ProcedureExist(string procedureName) { throw new NotImplementedException(); }
        public void ProcedureCreateRequirements(int version) { throw new NotImplementedException(); }
        public bool PerformUpdate(FileInfo updateFile) { throw new NotImplementedException(); }
        public bool ProcedureCreatePostRequirements(int version) { throw new NotImplementedException(); }
        public void MoveProcessedFile(FileInfo updateFile) { throw new NotImplementedException(); }
        public void ResetUpdateFiles(string appPath) { throw new NotImplementedException(); }
        public string GetTextSoftwareVersion() { return "5.0"; }
        public string GetTextDatabaseVersion() { return "?"; }
        public void CheckForUpdate() { throw new NotImplementedException(); }
        /// <summary>True when an update file's version is above the database's (the start shows FrmUpdateSql).</summary>
        public bool HasPendingUpdates() { return false; }
    }

    // issue 8
    public class UpdateMajorService : IUpdateMajorService
    {
        public UpgradeResult UpgradeVersion(int fromVersion, int toVersion) { throw new NotImplementedException(); }
        /// <summary>True while version-4 expedientes wait to be imported (the start offers FrmUpgradeFrom4To5).</summary>
        public bool IsUpgradePending() { return false; }
    }

    // issue 9 (Save is in PacienteService.cs)
    public partial class PacienteService
    {
        public Paciente Get(int pacienteId) { throw new NotImplementedException(); }
        public string GetPacienteFullName(int pacienteId) { throw new NotImplementedException(); }
    }

    // issue 9
    public class DrugService
    {
        public DataSet ToDataSet(List<Drug> drugs) { throw new NotImplementedException(); }
        public Drug Save(Drug drug) { throw new NotImplementedException(); }
        public List<Drug> GetByPacienteId(int pacienteId) { throw new NotImplementedException(); }
        public void Remove(int drugId) { throw new NotImplementedException(); }
    }

    // issue 10
    public class AccessControlService
    {
        public bool CheckAccessControl(AccessControlModule.AccessControlModulesEnum modulo, int usuarioId, int medicoId) { return true; }
    }

    // issue 10
    public class ConfigurationUsuarioService
    {
        public ConfigurationUsuario GetOrSetIfDoesntExist(int usuarioId, ConfigUsuarioCategoria categoria, string defaultValue) { return null; }
    }

    // issue 10
    public class RecepcionistaService
    {
        public Recepcionista Get(int recepcionistaId) { throw new NotImplementedException(); }
    }
}
