using System.Collections.Generic;

namespace Psspec
{
    /// <summary>
    /// Takes the files named on a command line: the main window hands them to the project control,
    /// which opens them, and a second start of the program hands its files to the running one.
    /// </summary>
    public interface ICommandArgumentsHandler
    {
        void HandleCommandLineArguments(List<string> args);
    }
}
