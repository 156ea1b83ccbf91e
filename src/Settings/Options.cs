/*
 * Collects the values parsed from the command line: an optional transaction id, an automation id
 * and one ErrorOptions instance created with it and filled by reference by the error parsers.
 * SetAutomation maps an integer not defined in AutomationIDs to AutomationIDs.None.
 */
using Medusa.Automation;
using System;
using System.Windows;

namespace Medusa.Settings
{
  /// <summary>
  /// Used for composing the error windows.
  /// </summary>
  public class Options
  {
    #region Constructors
    public Options()
    {
      TransactionID = null;
      ErrorOptions  = new ErrorOptions();
    }
    #endregion

    #region Properties
    public ErrorOptions     ErrorOptions   { get; }
    public string           TransactionID  { get; private set; }
    public AutomationIDs    AutomationID   { get; private set; }
    #endregion

    #region Methods
    public void SetTransactionID(string transactionID)
    {
      TransactionID = transactionID;
    }

    public void SetAutomation(int id)
    {
      if(Enum.IsDefined(typeof(AutomationIDs), id))
        AutomationID = (AutomationIDs)id;
      else
        AutomationID = AutomationIDs.None;
    }
    #endregion
  }
}
