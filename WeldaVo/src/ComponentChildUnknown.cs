/*
 * Serializable ComponentBase subclass that adds only a public static classDescription field,
 * initially empty.
 */
using System;

namespace WeldaVo
{
    [Serializable]
    public class ComponentChildUnknown : ComponentBase
    {
        public ComponentChildUnknown()
        {

        }
        public static string classDescription = "";
    }
}
