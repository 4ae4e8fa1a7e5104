/*
 * Declares string encoding and decoding keyed by a long, plus keyless normalizing and formatting.
 */
namespace qjosklwny2LriBenec
{
    internal interface ICodec
    {
        string Encode(string value, long key);

        string Decode(string value, long key);

        string Normalize(string value);

        string Format(string value);
    }
}
