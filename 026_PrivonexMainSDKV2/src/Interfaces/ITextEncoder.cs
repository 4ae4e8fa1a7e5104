/*
 * Declares string encoding and decoding, each with or without a long key.
 */
namespace Privonex.MainSDK.V2.Interfaces
{
	internal interface ITextEncoder
	{
		string Encode(string input, long key);

		string Decode(string input, long key);

		string Encode(string input);

		string Decode(string input);
	}
}
