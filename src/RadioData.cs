/*
 * Saves and loads a whole radio configuration as one binary-serialized object graph that holds the
 * channel, frequency-mode, function, DTMF, modulation, APRS and contact sections. Saving writes
 * the graph straight to the stream. Loading reads it back through a nested binder that resolves
 * each recorded type name and rejects any type outside a fixed allow-list by throwing
 * SerializationException.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DRAVERIX
{
    [Serializable]
    public class RadioData
    {
        /// <summary>
        /// Each section starts as a new instance, so a freshly created RadioData has no null
        /// sections.
        /// </summary>
        public ChannelData channelData = new ChannelData();
        public FreqModeData freqModeData = new FreqModeData();
        public FunConfigData funConfigData = new FunConfigData();
        public DTMFData dtmfData = new DTMFData();
        public ModulationData modulationData = new ModulationData();
        public APRSData aprsData = new APRSData();
        public ContactData contactData = new ContactData();

        public void SaveToFile(Stream s)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(s, this);
        }

        public static RadioData CreatObjFromFile(Stream s)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder is set before Deserialize, so every type named in the stream passes
            // through BindToType.
            formatter.Binder = new RadioDataBinder();
            return (RadioData)formatter.Deserialize(s);
        }

        private sealed class RadioDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unknown name return null instead of throwing, so it ends
                // in the same rejection.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    // An array is judged by its element type, so ChannelData[] passes because
                    // ChannelData does.
                    return IsAllowed(type.GetElementType());
                }
                if (typeof(Delegate).IsAssignableFrom(type) || type.FullName == "System.DelegateSerializationHolder")
                {
                    return false;
                }
                // Every generic argument must also pass. For example, a List of a type from this
                // assembly passes both its own namespace check and its argument check.
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                }
                if (type.Assembly == typeof(RadioData).Assembly)
                {
                    return true;
                }
                if (type.Assembly == typeof(object).Assembly)
                {
                    // Core-library types are limited to these two namespaces.
                    return type.Namespace == "System" || type.Namespace == "System.Collections.Generic";
                }
                return type.Assembly == typeof(System.Drawing.Color).Assembly && type.Namespace == "System.Drawing";
            }
        }
    }
}
