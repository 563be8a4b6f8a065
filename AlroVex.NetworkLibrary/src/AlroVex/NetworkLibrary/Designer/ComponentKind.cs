namespace AlroVex.NetworkLibrary.Designer
{
    /// <summary>
    /// Kinds of network items, in the order of their pictures: the list shows picture
    /// (int)Kind * 2 + State.
    /// </summary>
    public enum ComponentKind
    {
        Group = 0,
        Notebook = 1,
        Computer = 2,
        Server = 3,
        Printer = 4
    }
}
