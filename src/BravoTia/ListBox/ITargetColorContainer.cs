/*
 * A colour entry that also lists the device measurement conditions it supports.
 */
namespace AlraLio.UI.BravoTia.ListBox
{
    using System.Collections.Generic;
    using ColorContainer;
    using ColorEnumerations;

    public interface ITargetColorContainer : IColorContainer
    {
        IList<DeviceMeasurementCondition> GetSupportedMeasurementConditions();
    }
}
