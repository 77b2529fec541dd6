/*
 * Builds a table of genset kW across elevation and ambient temperature by rerunning the inherited
 * derate steps. Each grid point overwrites the project's Altitude and AmbientTemperature, and then
 * the steps run in a fixed order. Each elevation becomes one MultipleDerates row, keyed
 * "Elevation(m)" plus one "<temperature>°C" column per ambient value.
 */
using FennoRen.Sizing;
using FennoRen.Utilities;
using System.Collections.Generic;

namespace FennoRen
{
    public class GensetMultipleDerateAssessment : ProjectGensetAssessment
    {
        public List<MultipleDerates> GensetMultipleDerates { get; set; }
        public GensetMultipleDerateAssessment(Project project)
        {
            // The project becomes the assessment's VariableComponent, and it is the object whose
            // altitude and ambient temperature the derate loop rewrites.
            this.VariableComponent = project;
            this.GensetMultipleDerates = new List<MultipleDerates>();
        }
        public int AmbientEnd { get; set; }
        public double AmbientStart { get; set; }
        public void DerateGenset(double ambientStart, double ambientEnd, double tempIncrement)
        {
            // Elevations run 100, 200 … 3000 m, which is 30 rows; 3100 is excluded by the strict
            // less-than.
            for (int en = 100; en < 3100; en += 100)
            {
                MultipleDerates md = new MultipleDerates();

                md[string.Format("Elevation(m)")] = string.Format("{0}", en);
                // The project takes altitude in feet, so metres are converted here; ambient values
                // are likewise converted from Celsius to Fahrenheit.
                this.Project.Altitude = MathUtilities.UnitsConversion.MeterToFeet(en);
                // tempIncrement must be positive, or this loop never ends. If ambientEnd is below
                // ambientStart, a row holds only its elevation. Repeated floating addition can
                // leave the last step just past ambientEnd.
                for (double amb = ambientStart; amb <= ambientEnd; amb += tempIncrement)
                {   
                    this.Project.AmbientTemperature = MathUtilities.UnitsConversion.CelciusToFahrenheit(amb);
                    DerateEngine();

                    if (!this.SkipCoolingPackage)
                    {
                        // When cooling is skipped, the GenApp is flagged instead. Nothing in this
                        // loop sets the flag back to false.
                        DerateCoolingPackage();
                    }
                    else
                    {
                        this.GenApp.SkipCoolingPackage = true;
                    }

                    // The order matters: the engine, cooling and generator derates come before the
                    // electrical conversions, and the GensetKW recorded below is read only after
                    // SetSiteGensetKw.
                    DerateGenerator();
                    
                    ConvertEngineToElectrical();
                    ConvertCoolingPackageToElectrical();
                    CheckEngineKwMechanical();
                    SetSiteGensetKw();
                    
                    // The column name comes from the Celsius value as formatted, so start 25 with
                    // increment 2.5 gives "25°C", "27.5°C" and so on.
                    md[string.Format("{0}°C", amb)] = string.Format("{0}", GensetKW);

                }
                // After the loops, the project keeps the last altitude and temperature tried.
                this.GensetMultipleDerates.Add(md);
            }
            
            

        }
    }
}
