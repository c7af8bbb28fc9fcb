using System.Collections.Generic;
using GaltaRio.Lib.DI_LibDAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.UC.DI_UCIUS
{
    /// <summary>
    /// The NIds arrive as one string, while the reload handlers below take lists.
    /// </summary>
    public delegate void IUSCreatedEventHandler(string iusNids);
    public delegate void ReloadIUSEventHandler();
    /// <summary>
    /// Each reload handler receives only the changed NIds, as strings.
    /// </summary>
    public delegate void ReloadIndicatorsEventHandler(List<string> changedIndicatorsNIds);
    public delegate void ReloadSubGroupEventHandler();
    public delegate void ReloadSubgroupTypeEventHandler(List<string> changedSubgroupValNIds);//checking sub group dimensions(sub group vals) modified or not
    public delegate void ReloadSubgroupDimensionEventHandler(List<string> changedSubgroupValNIds);//checking sub group dimensions(sub group vals) modified or not
    public delegate void ReloadUnitsEventHandler(List<string> changedUnitNIds);
}
