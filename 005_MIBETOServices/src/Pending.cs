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

namespace MIBETO.Services
{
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
}
