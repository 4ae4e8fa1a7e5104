namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// UUID
    /// </summary>
    public class MUUID : JW_UUID
    {
    }
}
