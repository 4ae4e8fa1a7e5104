/// <summary>
/// Encode and Decode pass text straight to LangConv, and Codec exposes one CodecConfig instance
/// that is built once when the type is first used.
/// </summary>
internal class TextCodec
{
    private static CodecBase codec = new CodecConfig("chinesetraditional", "KnHSjiJsyDUWiukeZY", 6, 5, 5);

    public static CodecBase Codec
    {
        get { return codec; }
    }

    public static string Encode(string text)
    {
        return LangConv.Encode(text);
    }

    public static string Decode(string text)
    {
        return LangConv.Decode(text);
    }
}
