using FennoRen.Sizing.Loads;
using Psspec.Validators;
using System.Linq;
using Xunit;

namespace Psspec.Tests
{
    /// <summary>
    /// The rule that opening a load or project file rests on: LoadValidator hands each load to its
    /// type's validator. LoadValidator itself maps the voltage through App.PM, which does not load
    /// under Mono (App and the managers derive from WPF types), so the type's validator is called
    /// here directly.
    /// </summary>
    public class LoadValidatorTests
    {
        [Fact]
        public void PostEffectiveLoadHasEveryIntermittentUnitSelectedAndTheFlagCleared()
        {
            var postEffective = new ResistiveLoad { Quantity = 3, IsIntermittent = true, IsPostEffective = true };
            var plain = new ResistiveLoad { Quantity = 3, IsIntermittent = true };

            new ResistiveLoadValidator().RestoreValidData(postEffective);
            new ResistiveLoadValidator().RestoreValidData(plain);

            Assert.All(postEffective.IntermittentSelectables, unit => Assert.True(unit.IsIntermittentSelected));
            Assert.False(postEffective.IsPostEffective);
            Assert.DoesNotContain(plain.IntermittentSelectables, unit => unit.IsIntermittentSelected);
        }
    }
}
