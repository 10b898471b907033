// Stand-in for WMI off Windows: a query answers one object of its class, whose properties are
// read from the environment variables WMI_<class>_<property>.
using System.Collections.Generic;

namespace System.Management;

public class ManagementObjectSearcher
{
    private string _className;

    public ManagementObjectSearcher(string queryString)
    {
        _className = queryString.Split(" FROM ")[1];
    }

    public IEnumerable<ManagementObject> Get()
    {
        return new[] { new ManagementObject(_className) };
    }
}

public class ManagementObject
{
    private string _className;

    internal ManagementObject(string className)
    {
        _className = className;
    }

    public object this[string propertyName] => Environment.GetEnvironmentVariable("WMI_" + _className + "_" + propertyName);
}
