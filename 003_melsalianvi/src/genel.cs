namespace melsalia.nvi
{
    using System;

    /// <summary>
    /// Common status block returned by every service call; Code defaults to 0 when the element is
    /// missing.
    /// </summary>
    [Serializable]
    public class ServiceInfo
    {
        public int Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Wrappers for single and array results share the same ServiceInfo plus ServiceData shape.
    /// </summary>
    [Serializable]
    public class ServiceInfoString
    {
        public ServiceInfo ServiceInfo { get; set; }
        public string ServiceData { get; set; }
    }

    [Serializable]
    public class ServiceInfoLong
    {
        public ServiceInfo ServiceInfo { get; set; }
        public long? ServiceData { get; set; }
    }

    [Serializable]
    public class ServiceInfoLongArray
    {
        public ServiceInfo ServiceInfo { get; set; }
        public long?[] ServiceData { get; set; }
    }

    [Serializable]
    public class ServisSonucByteBilgi
    {
        public ServiceInfo ServiceInfo { get; set; }
        public byte[] ServiceData { get; set; }
    }

}
