/*
 * Reconciles a loaded project with current app data, in place: it zeroes the safety margin, swaps
 * each reference property for the matching app instance or a default, resolves the contact within
 * the resolved customer, resets out-of-range pressures and runs every step through StepValidator.
 * A null project is returned as is.
 */
using Psspec.Extensions;
using FennoRen.Sizing;

namespace Psspec.Validators
{
    public class ProjectValidator : Validator<Project>
    {
        //-------------------------------------------
        #region Methods
        //-------------------------------------------

        public override Project RestoreValidData(Project project)
        {
            if (project != null)
            {
                project.SafetyMargin = 0;
                project.GensetRoleType = new GensetRoleTypeValidator().RestoreValidData(project.GensetRoleType);
                project.FuelType = new FuelTypeValidator().RestoreValidData(project.FuelType);
                var loadedVoltage = new VoltageValidator().RestoreValidData(project.Voltage);
                project.Voltage = loadedVoltage;

                if (loadedVoltage.RangeDescription != project.Voltage.RangeDescription)
                {
                    project.Voltage.RangeDescription = loadedVoltage.RangeDescription;
                }

                if (loadedVoltage.Leads != project.Voltage.Leads)
                {
                    project.Voltage.Leads = loadedVoltage.Leads;
                }

                project.GensetType = new GensetTypeValidator().RestoreValidData(project.GensetType);
                // A null country becomes App.AM.DefaultCountry, but a null customer stays null.
                project.Country = new CountryValidator().RestoreValidData(project.Country);
                project.Customer = new CustomerValidator().RestoreValidData(project.Customer);

                // The contact is matched by Id among the already resolved customer's Contacts, so
                // the customer must be resolved first; with no match the stored contact is kept.
                if (project.Customer != null && project.Contact != null)
                {
                    var matchedContact = project.Customer.Contacts.Find(c => c.Id == project.Contact.Id);

                    if (matchedContact != null)
                    {
                        project.Contact = matchedContact;
                    }
                }

                // Each pressure outside its Min..Max range falls back to its default and clears
                // OverrideDefaultIntakeExhaustPressure, e.g. an out-of-range intake pressure
                // clears the flag even when the exhaust pressure is valid.
                if (project.IntakePressure < Project.IntakePressureMin ||
                    project.IntakePressure > Project.IntakePressureMax)
                {
                    project.IntakePressure = Project.IntakePressureDefault;
                    project.OverrideDefaultIntakeExhaustPressure = false;
                }

                if (project.ExhaustPressure < Project.ExhaustPressureMin ||
                    project.ExhaustPressure > Project.ExhaustPressureMax)
                {
                    project.ExhaustPressure = Project.ExhaustPressureDefault;
                    project.OverrideDefaultIntakeExhaustPressure = false;
                }

                if (project.Steps != null)
                {
                    // StepValidator's return value is dropped, so only changes it makes to the
                    // step itself persist.
                    project.Steps.ForEach(step => new StepValidator().RestoreValidData(step));
                }
            }

            return project;
        }

        //-------------------------------------------
        #endregion Methods
        //-------------------------------------------
    }
}
