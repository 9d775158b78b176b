// Stand-in for the storage array: one array as its data file describes it, answering the SYMbol
// procedures from that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using devmgr.versioned.symbol;

namespace StandInArray
{
    public class ServedArray
    {
        // The interface type of an Ethernet interface, and the link status of a link that is up.
        const int ETHERNET = 2;
        const int LINK_UP = 1;

        public string File;
        public ArrayData Data;

        public ServedArray(string file)
        {
            File = file;
            using (StreamReader reader = new StreamReader(file))
            {
                Data = (ArrayData)SYMbolWireProtocol.serializer(typeof(ArrayData)).Deserialize(reader);
            }
            Complete(Data, new Stack<Type>());
        }

        // A data file may leave elements out. An array sends no nulls (its XDR form has none), so a
        // left-out structure, array, string or opaque is taken as an empty one (a left-out number is 0).
        // A structure that would contain itself is left out.
        static void Complete(object value, Stack<Type> path)
        {
            Type type = value.GetType();
            if (type.IsArray)
            {
                if (type.GetElementType().IsPrimitive || type.GetElementType() == typeof(string))
                {
                    return;
                }
                foreach (object element in (Array)value)
                {
                    if (element != null)
                    {
                        Complete(element, path);
                    }
                }
                return;
            }
            path.Push(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type fieldType = field.FieldType;
                if (fieldType.IsPrimitive || fieldType.IsEnum)
                {
                    continue;
                }
                object fieldValue = field.GetValue(value);
                if (fieldValue == null)
                {
                    if (fieldType == typeof(string))
                    {
                        fieldValue = "";
                    }
                    else if (fieldType.IsArray)
                    {
                        fieldValue = Array.CreateInstance(fieldType.GetElementType(), 0);
                    }
                    else if (!fieldType.IsAbstract && fieldType.GetConstructor(Type.EmptyTypes) != null && !path.Contains(fieldType))
                    {
                        fieldValue = Activator.CreateInstance(fieldType);
                    }
                    field.SetValue(value, fieldValue);
                }
                if (fieldValue != null && fieldType != typeof(string))
                {
                    Complete(fieldValue, path);
                }
            }
            path.Pop();
        }

        // The array label (UTF-16 big-endian, as the client library reads it).
        public string Label
        {
            get { return System.Text.Encoding.BigEndianUnicode.GetString(Data.objectBundle.getSa().getSaData().getStorageArrayLabel().getValue()); }
        }

        // The IPv4 addresses of the Ethernet interfaces of the array's controllers.
        public List<IPAddress> ControllerAddresses()
        {
            List<IPAddress> addresses = new List<IPAddress>();
            foreach (Controller controller in Data.objectBundle.getController())
            {
                foreach (NetInterfaceTypeData inter in controller.getNetInterfaces())
                {
                    if (inter.getInterfaceType().getValue() == ETHERNET)
                    {
                        IPAddress address = new IPAddress(inter.getEthernet().getIpv4Address().getValue());
                        if (!addresses.Contains(address))
                        {
                            addresses.Add(address);
                        }
                    }
                }
            }
            return addresses;
        }

        // One entry per controller that has an Ethernet interface whose link is up.
        public DiscoveryResponse DiscoverControllers()
        {
            List<AccessibleController> accessible = new List<AccessibleController>();
            foreach (Controller controller in Data.objectBundle.getController())
            {
                foreach (NetInterfaceTypeData inter in controller.getNetInterfaces())
                {
                    if (inter.getInterfaceType().getValue() == ETHERNET && inter.getEthernet().getLinkStatus().getValue() == LINK_UP)
                    {
                        accessible.Add(new AccessibleController());
                        break;
                    }
                }
            }
            DiscoveryResponse response = new DiscoveryResponse();
            response.controllers = accessible.ToArray();
            return response;
        }

        // The XML of the answer to a procedure; null for a procedure the array does not know.
        public string Answer(string procedure)
        {
            switch (procedure)
            {
                case SYMbolWireProtocol.GET_OBJECT_GRAPH:
                    return SYMbolWireProtocol.toXml(Data.objectBundle);
                case SYMbolWireProtocol.GET_SA_DATA:
                    return SYMbolWireProtocol.toXml(Data.objectBundle.getSa().getSaData());
                case SYMbolWireProtocol.GET_RECOVERY_FAILURE_LIST:
                    return SYMbolWireProtocol.toXml(Data.failureTypeList);
                case SYMbolWireProtocol.DISCOVER_CONTROLLERS:
                    return SYMbolWireProtocol.toXml(DiscoverControllers());
                default:
                    return null;
            }
        }
    }
}
