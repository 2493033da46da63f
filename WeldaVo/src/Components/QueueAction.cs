/*
 * One request for the refresh thread: node, action, setting and its integer or object value.
 */
using static WeldaVo.Constants;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.Components
{
    struct QueueAction
    {
        public int nodeNumber;
        public ActionType actionType;
        public SettingType settingType;
        public Setting setting;
        public int valueInt;
        public object valueObject;
    }
}
