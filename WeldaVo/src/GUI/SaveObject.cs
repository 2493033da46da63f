/*
 * Defines three serializable save formats that each wrap a map from int keys to components.
 * SaveObjectV2 uses a Dictionary, while SaveObjectV3 and SaveObjectV4 use a SortedDictionary, and
 * SaveObjectV4 also carries file information. A binder limits which types may be built when such a
 * file is read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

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
        public SortedDictionary<int, InterfaceComponentsV2> components;
    }

    [Serializable]
    public class SaveObjectV4
    {
        public SortedDictionary<int, InterfaceComponentsV2> components;
        public Constants.FileInformation fileInformation;
    }

    /// <summary>
    /// Lets BinaryFormatter build only the types a network file of this program holds: the
    /// program's own types, generic collections, tuples and nullables of them, primitives,
    /// strings, dates, colours and images.
    /// </summary>
    internal sealed class SaveObjectBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // With throwOnError false, an unresolvable name yields null, so it gets the same
            // SerializationException as a type that is not allowed.
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !isAllowedType(type))
            {
                throw new SerializationException("Unexpected type in network file: " + typeName);
            }
            return type;
        }

        private static bool isAllowedType(Type type)
        {
            // Arrays are judged by their element type, recursing through jagged arrays, e.g.
            // int[][] to int[] to int.
            if (type.IsArray) return isAllowedType(type.GetElementType());
            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                // A collection definition qualifies only from the core library or
                // SortedDictionary's assembly, so a same-named type elsewhere is refused.
                bool collection = def.Namespace == "System.Collections.Generic" && (def.Assembly == typeof(object).Assembly || def.Assembly == typeof(SortedDictionary<,>).Assembly);
                if (!collection && def != typeof(Nullable<>) && !def.FullName.StartsWith("System.Tuple`")) return false;
                // Every type argument must pass too, e.g. Dictionary<string, List<int>> checks
                // string, then List<int>, then int.
                foreach (Type arg in type.GetGenericArguments())
                {
                    if (!isAllowedType(arg)) return false;
                }
                return true;
            }
            // IsAssignableFrom also admits Image subclasses such as Bitmap.
            return type.Assembly == typeof(SaveObject).Assembly || type.IsPrimitive || type.IsEnum || type == typeof(string)
                || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Color) || typeof(Image).IsAssignableFrom(type);
        }
    }
}
