using System;
using System.Collections.Generic;

namespace WeldaVo.GUI
{
    [Serializable]
    public class SaveObjectV2
    {
        public Dictionary<int, InterfaceComponentsV2> components;
    }

    [Serializable]
    public class SaveObjectV3
    {
        /// <summary>
        /// Sorted by key, so components enumerate in ascending key order, unlike V2.
        /// </summary>
        public SortedDictionary<int, InterfaceComponentsV2> components;
    }

    [Serializable]
    public class SaveObjectV4
    {
        public SortedDictionary<int, InterfaceComponentsV2> components;
        /// <summary>
        /// This field is the only addition over V3.
        /// </summary>
        public Constants.FileInformation fileInformation;
    }
}
