using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace NordaVan
{
    /// <summary>
    /// Reads profile and service export files (ImportProfile, ImportService) with only the types
    /// that ExportService and a profile export write, so a file from elsewhere can make no other
    /// object. Any other type stops the read with a SerializationException.
    /// </summary>
    class ExportBinder : SerializationBinder
    {
        static readonly Type[] types = { typeof(ProfileExport), typeof(Profile), typeof(ServiceOpbect), typeof(Service),
            typeof(ServiceType), typeof(SubmitItemFields), typeof(Category), typeof(Operation),
            typeof(ArrayList), typeof(Hashtable), typeof(DataTable), typeof(Version) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            string assembly = new AssemblyName(assemblyName).Name;
            Type type = types.FirstOrDefault(t => t.FullName == typeName && t.Assembly.GetName().Name == assembly);
            if (type == null)
                throw new SerializationException("An export file holds no " + typeName);
            return type;
        }
    }
}
