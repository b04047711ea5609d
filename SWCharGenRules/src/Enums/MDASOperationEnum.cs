namespace SWCharGen.Rules.Enums
{
    /// <summary>
    /// Operation Enums
    /// </summary>
    public enum MDASOperationEnum
    {
        Add,
        Subtract,
        Multiply,
        Divide
    }
}
