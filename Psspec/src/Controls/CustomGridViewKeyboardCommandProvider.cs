/*
 * Replaces the grid's built-in Delete command with the caller-set DeleteCommand in the commands
 * provided for any key, while other commands from the default provider pass through.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Psspec.Controls
{
    public class CustomGridViewKeyboardCommandProvider : DefaultKeyboardCommandProvider
    {
        public CustomGridViewKeyboardCommandProvider(GridViewDataControl grid) : base(grid)
        {
        }

        public ICommand DeleteCommand { get; set; }

        public override IEnumerable<ICommand> ProvideCommandsForKey(Key key)
        {
            var x = base.ProvideCommandsForKey(key).ToList();
            if (x.Contains(RadGridViewCommands.Delete))
            {
                x.Remove(RadGridViewCommands.Delete);
                // Appending puts the replacement after the key's other commands, not in Delete's
                // former position.
                x.Add(DeleteCommand);
            }

            return x;
        }
    }
}
