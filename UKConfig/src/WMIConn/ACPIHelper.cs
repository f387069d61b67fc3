using System;
using System.Management;

namespace WMIConn
{
    /// <summary>
    /// Calls the firmware's ACPI methods through the WMI class that the ACPI-WMI mapper publishes
    /// in root\WMI. The method takes the id in its in-parameter "Data" and gives its result in the
    /// out-parameter "Data".
    /// </summary>
    public class ACPIHelper
    {
        private const string WmiScope = @"root\WMI";
        private const string WmiClass = "AcpiMethod";
        private const string WmiMethod = "GetMethod2";

        /// <summary>
        /// Returns the int result of the ACPI method with the given id, or -1 when it cannot be
        /// called: no such WMI class on this machine, or no WMI at all.
        /// </summary>
        public int GetMethod2(int id)
        {
            try
            {
                using (ManagementClass acpi = new ManagementClass(WmiScope, WmiClass, null))
                {
                    foreach (ManagementObject instance in acpi.GetInstances())
                    {
                        using (instance)
                        {
                            ManagementBaseObject inParams = instance.GetMethodParameters(WmiMethod);
                            inParams["Data"] = id;
                            ManagementBaseObject outParams = instance.InvokeMethod(WmiMethod, inParams, null);
                            return Convert.ToInt32(outParams["Data"]);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return -1;
        }
    }
}
