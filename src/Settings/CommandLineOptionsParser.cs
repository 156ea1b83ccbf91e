/*
 * Turns WPF startup arguments into one Options object by reading flag-value pairs; an -error value
 * goes to the parser ErrorSchemaSelector picks, which fills options.ErrorOptions in place.
 */
using Medusa.Automation;
using System.Windows;

namespace Medusa.Settings
{
  static class CommandLineOptionsParser
  {
    public static Options Parse(StartupEventArgs e)
    {
      var options = new Options();
      for (var argsIndex = 0; argsIndex != e.Args.Length; argsIndex++)
      {
        // A final flag has no value and is skipped; the index advances by one, so values are also
        // checked as flags.
        if(e.Args.Length <= argsIndex+1)
          continue;
        var arg          = e.Args[argsIndex];
        var nextArg      = e.Args[argsIndex+1];

        switch(arg)
        {
          case "-auto":
            if(int.TryParse(nextArg, out var automationId))
              options.SetAutomation(automationId);
            break;
          case "-transaction":
            options.SetTransactionID(nextArg);
            break;
          case "-error":
            ErrorSchemaSelector.Pick(nextArg).Parse(nextArg, options);
            break;
          default:
            break;
        }
      }

      return options;
    }
  }
}
