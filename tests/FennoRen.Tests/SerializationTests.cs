/*
 * Round-trips projects and customers through Serializer.SerializeObject and CanDeserializeObject,
 * which tries the schema sets that a type's XmlSchemaSetCollectionReader yields and reports
 * whether one accepted the XML. The project test builds two steps holding three loads, saves them,
 * reads them back and compares load types, names, settings and the derived peak and starting kW.
 * Another test walks each reader's sets and checks that none comes back null. A third feeds in a
 * project with an older layout, which the reader must refuse.
 */
using System.Linq;
using FennoRen.Customers;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using MelvoNex;
using Xunit;

namespace FennoRen.Tests
{
    public class SerializationTests
    {
        [Fact]
        public void SavedProjectReadsBackValidatedWithItsStepsAndLoads()
        {
            // Host.NewProject already holds a first step, since Steps[0] is used without any step
            // being added.
            var project = Host.NewProject();
            Host.NewLoad<ResistiveLoad>(project.Steps[0]).KW = 100;
            var pumps = new Step { Name = "Pumps" };
            project.Steps.Add(pumps);
            var motor = Host.NewLoad<ThreePhaseMotorLoad>(pumps);
            motor.HP = 40;
            motor.MotorStartingMethodBindable = ThreePhaseMotorStartingMethod.VariableFrequencyDrive;
            Host.NewLoad<UpsLoad>(pumps).KW = 50;
            project.Altitude = 2500;

            var xml = Serializer.SerializeObject(project);
            Project read = null;

            // The Assert.True must pass before read is used, because every assert below indexes
            // into it.
            Assert.True(Serializer.CanDeserializeObject(xml, ref read, Project.XmlSchemaSetCollectionReader));
            Assert.Equal(new[] { "ResistiveLoad" }, read.Steps[0].Loads.Select(l => l.GetType().Name));
            Assert.Equal(new[] { "ThreePhaseMotorLoad", "UpsLoad" }, read.Steps[1].Loads.Select(l => l.GetType().Name));
            Assert.Equal("Pumps", read.Steps[1].Name);
            Assert.Equal(ThreePhaseMotorStartingMethod.VariableFrequencyDrive, ((ThreePhaseMotorLoad)read.Steps[1].Loads[0]).MotorStartingMethod);
            Assert.Equal(2500, read.Altitude);
            // The steps collection's project reference must point at the object just read, so that
            // totals worked out through it use the read settings.
            Assert.Same(read, read.Steps.Project);
            // Comparing peak and starting kW to six decimal places checks that the load figures
            // they are derived from came back alike.
            Assert.Equal(project.PeakKW, read.PeakKW, 6);
            Assert.Equal(project.StartingKW, read.StartingKW, 6);
        }

        [Fact]
        public void EverySchemaSetTheReadersNameLoads()
        {
            AssertEverySetLoads(Project.XmlSchemaSetCollectionReader);
            AssertEverySetLoads(Customer.XmlSchemaSetCollectionReader);
        }

        [Fact]
        public void AFileOfAnotherFormatIsRejectedByEverySchema()
        {
            // An older program's project: same root element, other contents.
            const string xml = "<?xml version=\"1.0\"?><Project><Altitude>500</Altitude><BaseVolts>480</BaseVolts><Loads /></Project>";
            Project read = null;

            // The root element is Project, but the children are not the current layout's, so every
            // set must refuse it and the call returns false.
            Assert.False(Serializer.CanDeserializeObject(xml, ref read, Project.XmlSchemaSetCollectionReader));
        }

        [Fact]
        public void SavedCustomerReadsBackWithItsContacts()
        {
            var customer = new Customer { Name = "Acme Water", City = "Springfield" };
            customer.Contacts.Add(new Contact { FirstName = "Ann", LastName = "Lee", EmailAddress = "ann@example.com" });
            customer.Contacts.Add(new Contact { FirstName = "Bo", LastName = "Park" });

            var xml = Serializer.SerializeObject(customer);
            Customer read = null;

            Assert.True(Serializer.CanDeserializeObject(xml, ref read, Customer.XmlSchemaSetCollectionReader));
            // Matching Ids shows that the read customer and contacts keep the saved Ids rather
            // than new ones.
            Assert.Equal(customer.Id, read.Id);
            Assert.Equal("Acme Water", read.Name);
            Assert.Equal(new[] { "Ann", "Bo" }, read.Contacts.Select(c => c.FirstName));
            Assert.Equal(customer.Contacts[0].Id, read.Contacts[0].Id);
            Assert.Equal("ann@example.com", read.Contacts[0].EmailAddress);
        }

        /// <summary>
        /// Reset comes first because the reader is reached through a static property and its cursor
        /// may sit part way through from an earlier use. Each Read moves to the next set until it
        /// returns false.
        /// </summary>
        private static void AssertEverySetLoads<T>(XmlSchemaSetCollectionReader<T> reader)
        {
            reader.Reset();
            while (reader.Read())
            {
                Assert.NotNull(reader.XmlSchemaSet);
            }
        }
    }
}
