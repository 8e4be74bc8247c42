/*
 * Event data naming a data source, through the base class, together with the kind of action done
 * on it; ActionType is fixed at construction.
 */
using TelreDor.UI.Core.Forms.ContentAdapters.Enums;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs
{
  public class DataSourceActionEventArgs : DataSourceEventArgs
  {
    #region ctor

    public DataSourceActionEventArgs(DataSourceActionType actionType, string dataSourceName)
      : base(dataSourceName)
    {
      ActionType = actionType;
    }

    #endregion

    #region public properties

    public DataSourceActionType ActionType { get; private set; }

    #endregion
  }
}
