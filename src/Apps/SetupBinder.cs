using System;
using System.Runtime.Serialization;

namespace SuperMapper.Apps
{
    /// <summary>
    /// Binds only the types a .spm file is made of: this program's own, the OPC Host, strings and
    /// numbers, and generic collections of these. Any other type in the file stops the read, so
    /// opening a file can't create other objects.
    /// </summary>
    sealed class SetupBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !Allowed(type))
                throw new SerializationException("Not a setup type: " + typeName);
            return type;
        }

        static bool Allowed(Type type)
        {
            if (type.IsArray) return Allowed(type.GetElementType());
            if (type.IsGenericType)
            {
                foreach (Type arg in type.GetGenericArguments())
                    if (!Allowed(arg)) return false;
                type = type.GetGenericTypeDefinition();
            }
            if (type.Assembly == typeof(SetupBinder).Assembly || type == typeof(OPC.Common.Host)) return true;
            return type.Assembly == typeof(string).Assembly
                && (type.IsPrimitive || type == typeof(string) || type.Namespace == "System.Collections.Generic");
        }
    }
}
