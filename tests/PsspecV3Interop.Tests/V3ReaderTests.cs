using MelvoNex;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PsspecV3Interop.Tests
{
    /// <summary>
    /// Reads the V3 samples in Data through the V3 readers the way the program's V3 data providers
    /// and converters call them. One class, so the readers' shared schema cursors are never used
    /// by two tests at once.
    /// </summary>
    public class V3ReaderTests
    {
        private static readonly string DataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;

        [Fact]
        public void ProjectReadsWithItsStepsAndLoadsAndTheLoadsRecalculate()
        {
            var project = Project.LoadProject(DataDirectory + "Project.XML");

            Assert.False(project.FileFailedToLoadFlag);
            Assert.Equal("Pump station", project.ProjectName);
            var steps = project.Steps.StepCollection;
            Assert.Equal(new[] { "Step 1", "Step 2" }, steps.Select(step => step.StepName));
            Assert.Equal(new[] { typeof(ResistiveLoad), typeof(MotorLoad) }, steps[0].LoadCollection.Select(load => load.GetType()));
            Assert.Equal(new[] { typeof(UpsLoad), typeof(LightingLoad) }, steps[1].LoadCollection.Select(load => load.GetType()));

            // Moving the project from 240 V to 480 V makes every load recalculate its own figures.
            project.DefaultVoltage = 480;
            project.UpdateLoadWithProjectDefaults();
            var heater = steps[0].LoadCollection[0];
            var ups = steps[1].LoadCollection[0];
            Assert.Equal(12.04, heater.RunningAmperes);    // 10 kW / (480 V * 1.73)
            Assert.Equal(39.89, ups.RunningKiloWatts);     // 30 kW output / 0.94 * 1.25 recharge
            Assert.Equal(53.37, ups.RunningAmperes);
            Assert.Equal(13.34, ups.StartingAmperes);      // walk-in: 0.25 of the running amperes

            // A star-delta start passes 33 % of the full-voltage starting kVA.
            var motor = (MotorLoad)steps[0].LoadCollection[1];
            motor.StartingMethod = MotorLoad.StartingMethodEnum.AcrossTheLine;
            motor.CalculateStartingAndRunningValues();
            var fullVoltageKva = motor.StartingKiloVoltAmperes;
            motor.StartingMethod = MotorLoad.StartingMethodEnum.ReactorResistiveStarDelta33;
            motor.CalculateStartingAndRunningValues();
            Assert.Equal(fullVoltageKva * 0.33, motor.StartingKiloVoltAmperes, 2);

            // A load type that CloneLoad has no case for is left out of a cloned step.
            motor.LoadType = SystemState.LoadTypeEnum.ElevatorLoad;
            var clone = new Step().CreateStepClone(steps[0], Guid.NewGuid());
            Assert.Equal(new[] { typeof(ResistiveLoad) }, clone.LoadCollection.Select(load => load.GetType()));
        }

        [Fact]
        public void LoadFileReadsAsTheLoadTypeItsRootNames()
        {
            // UpsLoad is written with the root element UPSLoad.
            var load = new GenericLoad().LoadFromXml(File.ReadAllText(DataDirectory + "UpsLoad.XML"));

            var ups = Assert.IsType<UpsLoad>(load);
            Assert.Equal("Server UPS", ups.LoadName);
            Assert.Equal(0.94, ups.Efficiency);
        }

        [Fact]
        public void CustomersReadWithTheirContacts()
        {
            var customers = new Customers().LoadCustomers(DataDirectory);

            var customer = customers.CustomerList.Single(c => c.Identifier != customers.BlankCustomerIdentifier);
            Assert.Equal("Acme Water", customer.CustomerName);
            Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, customer.ContactList.ContactCollection.Select(contact => contact.FullName));

            // Listing the closed customers saves nothing, so an unsaved edit stays marked.
            customer.CustomerState = SystemState.CustomerStateEnum.Closed;
            customer.IsDirty = true;
            Assert.Same(customer, customers.GetAllClosedCustomersTable().CustomerList.Single());
            Assert.True(customer.IsDirty);
        }

        /// <summary>
        /// ImportLoads reads the fixed path C:\PSSpec\PersonalWorkspace.XML, which Mono takes as
        /// relative to the working directory: File.Exists looks for that literal name, while
        /// MONO_IOMAP=all opens it as C:/PSSpec/PersonalWorkspace.XML. The sample is put in both
        /// places (File.Move keeps the literal name) inside a scratch working directory.
        /// </summary>
        [Fact]
        public void PersonalWorkspaceReadsItsLoads()
        {
            var scratch = Path.Combine(Path.GetTempPath(), "V3Workspace" + Guid.NewGuid().ToString("N"));
            var workingDirectory = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(scratch, "C:", "PSSpec"));
            Environment.CurrentDirectory = scratch;
            try
            {
                File.Copy(DataDirectory + "PersonalWorkspace.XML", "C:/PSSpec/PersonalWorkspace.XML");
                File.Copy(DataDirectory + "PersonalWorkspace.XML", "workspace.tmp");
                File.Move("workspace.tmp", @"C:\PSSpec\PersonalWorkspace.XML");

                var workspace = new Loads().ImportLoads();

                Assert.Equal(new[] { "Welder", "Chiller" }, workspace.LoadCollection.Select(load => load.LoadName));
                Assert.IsType<AirConditioningLoad>(workspace.LoadCollection[1]);

                // Deleting a load the workspace does not hold keeps every load.
                workspace.DeleteLoad(Guid.NewGuid());
                Assert.Equal(2, workspace.LoadCollection.Length);

                // A workspace file that can't be written is reported.
                Directory.Delete("C:", true);
                Assert.ThrowsAny<IOException>(() => workspace.ClearLoads());
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
                Directory.Delete(scratch, true);
            }
        }

        [Fact]
        public void LoadNamesRead()
        {
            var loadNames = new LoadNames().LoadLoadNames(DataDirectory + "LoadName.XML");

            Assert.Equal(new[] { "Chiller", "Sump pump" }, loadNames.LoadNameList.Select(name => name.LoadNameDescription));
        }

        [Fact]
        public void UserFilesRead()
        {
            var preferences = new UserPreferencesData().LoadUserPreferences(DataDirectory + "UserPreferences.XML");
            var user = new User().LoadUser(DataDirectory + "UserProfile.XML");

            Assert.True(preferences.EnableToolTips);
            Assert.Equal("Ann", user.FirstName);
            Assert.Equal("Acme Power", user.Company.CompanyName);
        }

        [Fact]
        public void V3ProjectThatBreaksItsSchemaIsRejectedWithTheReason()
        {
            var xml = File.ReadAllText(DataDirectory + "Project.XML").Replace("<Hertz>60</Hertz>", string.Empty);
            var path = Path.Combine(Path.GetTempPath(), "V3ProjectWithoutHertz" + Guid.NewGuid().ToString("N") + ".XML");
            File.WriteAllText(path, xml);
            try
            {
                Assert.True(Project.LoadProject(path).FileFailedToLoadFlag);
            }
            finally
            {
                File.Delete(path);
            }

            var reader = Project.XmlSchemaSetCollectionReader;
            reader.Reset();
            reader.Read();
            var error = Assert.ThrowsAny<Exception>(() => Serializer.DeserializeObject<Project>(xml, reader.XmlSchemaSet));
            Assert.Contains("Hertz", (error.InnerException ?? error).Message);
        }
    }
}
