using System.Runtime.InteropServices;

namespace AlroVex.NetworkLibrary.Win32
{
    /// <summary>
    ///     Структура NETRESOURCE описывает сетевой ресурс в Microsoft Windows.
    /// </summary>
    /// <remarks>
    ///     Вызвав функцию WNetEnumResource, можно получить структуру NETRESOURCE 
    ///     для каждого объекта, перечисленного из данного контейнерного объекта.
    /// 
    ///     Следующим шагом является проверка, указывает ли член dwUsage на то,
    ///     что объект является контейнерным объектом и может быть перечислен.
    /// </remarks>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    internal class NETRESOURCE
    {

        /// <summary>
        ///     The scope of the enumeration.
        /// </summary>
        public WNetRscScope Scope;

        /// <summary>
        ///     A value that specifies the type of resource.  
        /// </summary>
        public WNetRscType RType;

        /// <summary>
        ///     A set of bit flags describing how the resource is displayed in a user 
        ///     interface.
        /// </summary>
        public WNetNetResDisplay Display;

        /// <summary>
        ///     A value that specifies how the resource can be used.
        /// </summary>
        public WNetRscUsage Usage;

        /// <summary>
        ///     The name of a local device, if the resource is connected to one.
        /// </summary>
        public string LocalName;

        /// <summary>
        ///     Pointer to a null-terminated string that specifies the remote network name. 
        /// </summary>
        public string RemoteName;

        /// <summary>
        ///     Pointer to an optional string that contains a comment supplied by 
        ///     the network provider.
        /// </summary>
        public string Comment;

        /// <summary>
        ///     Pointer to a string that specifies the name of the provider that owns 
        ///     the resource.
        /// </summary>
        public string Provider;
    }
    /// <summary>
    /// Values must equal the native scope constants, because they are passed to the API unchanged.
    /// </summary>
    internal enum WNetRscScope
    {
        Connected = 1,
        Global = 2,
        Remembered = 3,
        Recent = 4,
        Context = 5
    }

    /// <summary>
    /// Reserved is 8 in the native definition, not 3, so the values are not sequential.
    /// </summary>
    internal enum WNetRscType
    {
        Any = 0,
        Disk = 1,
        Print = 2,
        Reserved = 8
    }

    internal enum WNetRscUsage
    {
        Any = 0,
        Connectable = 1,
        Container = 2
    }

    /// <summary>
    /// Display codes 0 through 11 line up one to one with ResourseTypeEnum.
    /// </summary>
    internal enum WNetNetResDisplay
    {
        Generic = 0x0,
        Domain = 0x01,
        Server = 0x02,
        Share = 0x03,
        File = 0x04,
        Group = 0x05,
        Network = 0x06,
        Root = 0x07,
        ShareAdmin = 0x08,
        Directory = 0x09,
        Tree = 0x0A,
        Ndscontainer = 0x0B
    }
}
