/*
 * Records a patient's lifestyle answers as yes/no flags, most paired with a numeric amount, plus
 * the drugs the patient uses or used. Paciente creates one in its own constructor, so a new
 * patient starts with an empty history instead of null.
 */
using System.Collections.Generic;

namespace MIBETO.Core.Entities
{
    /// <summary>
    /// Estilo de vida del paciente (ejercicio, sueño, alimentación, tabaco, alcohol y drogas).
    /// </summary>
    public class HistoriaBasica
    {
        public HistoriaBasica()
        {
            // Starting with an empty list lets callers add to or loop over Drugs without a null
            // check; assigning null through the setter would undo this.
            Drugs = new List<Drug>();
        }

        public int PacienteId { get; set; }
        public bool Excercise { get; set; }
        /// <summary>
        /// The amounts are plain ints, so an unanswered amount reads as 0 rather than missing,
        /// whatever the paired flag says.
        /// </summary>
        public int ExcerciseMinutesPerDay { get; set; }
        public bool SleepsAtDayTime { get; set; }
        public int HoursOfSleep { get; set; }
        public bool EatsBreakfast { get; set; }
        public int MealsPerDay { get; set; }
        public bool Coffee { get; set; }
        public int CoffeeCupsPerDay { get; set; }
        public bool SoftDrinks { get; set; }
        public bool Diet { get; set; }
        public string DietInfo { get; set; }
        public bool Smokes { get; set; }
        public int CigarretesADay { get; set; }
        public int AgeStartedToSmoke { get; set; }
        public bool ExSmoker { get; set; }
        public int AgeQuitToSmoke { get; set; }
        public bool PassiveSmoker { get; set; }
        public bool DrinksAlcohol { get; set; }
        public int AgeStartedToDrink { get; set; }
        public int BeersPerDay { get; set; }
        public int WinePerday { get; set; }
        public int LiquorPerDay { get; set; }
        public bool ExAlcoholic { get; set; }
        public int AgeQuitToDrink { get; set; }
        public bool DrugHabits { get; set; }
        public int AgeStartedDrugs { get; set; }
        public bool ExDrugAddict { get; set; }
        public int AgeQuitDrugs { get; set; }
        public bool IvDrugUser { get; set; }
        public List<Drug> Drugs { get; set; }
    }
}
