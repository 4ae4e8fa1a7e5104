/*
 * Encrypts a string with RSA under an embedded public key and returns it as hex, and decrypts such
 * hex with an embedded private key. Both directions use PKCS#1 v1.5 padding and code page 936
 * text, so Decrypt expects input in the format Encrypt produces.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Pro.Custom.Encryptor
{
    /// <summary>
    /// 这个类是RSA算法实现区
    /// </summary>
    public class RSAEncryptor
    {
        //RSA 公钥
        private static string pub = "<RSAKeyValue><Modulus>xwuD43nUrBvLtfLuW0RbILV2/b5kLF79raebPQcqCQ6+n+96dEo9tMafikINRw+wv9pcei1BcGH/+yKgvgI9ZOZ62lhhqbDkHMLsuEI4X7OD4UcP5mzxX4bbCdR04GYsjEugKh8ycupuAHBdYe1bPCnnihfRQTHzdQv0eKsPuvNZGjS/8WC9kVubC1r1mNXuhuDlJZIUZexnyx4u55hrKqyVbWeM+a9BMzOrRBWIVGIBG2fm2ZZtdKN18fnxfBYm1CqcT/tnk49HFgb3BYp8t9ucxPU0YOQYzoy1WJBwo9g5woLAJrODvpgXB1gCc0w3CVn+NVkM1jd02v3vm7pM0w==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        //RSA 私钥
        private static string pri = "<RSAKeyValue><Modulus>xwuD43nUrBvLtfLuW0RbILV2/b5kLF79raebPQcqCQ6+n+96dEo9tMafikINRw+wv9pcei1BcGH/+yKgvgI9ZOZ62lhhqbDkHMLsuEI4X7OD4UcP5mzxX4bbCdR04GYsjEugKh8ycupuAHBdYe1bPCnnihfRQTHzdQv0eKsPuvNZGjS/8WC9kVubC1r1mNXuhuDlJZIUZexnyx4u55hrKqyVbWeM+a9BMzOrRBWIVGIBG2fm2ZZtdKN18fnxfBYm1CqcT/tnk49HFgb3BYp8t9ucxPU0YOQYzoy1WJBwo9g5woLAJrODvpgXB1gCc0w3CVn+NVkM1jd02v3vm7pM0w==</Modulus><Exponent>AQAB</Exponent><P>46CQ8ZGHTPvXKEAEu/nScv0xuxz7P7/w8vZkFNfW7BcXQASEjhip0UpaZX18/xriFPi33SUeQzM5nMrn+EX2VO95uBpBLthAFaEkbaXqrcDLRjWrfMxCl5wlvWGdcedKc00BJHoWdpIgswbYJlzD8eXFkKRb2AKuayobGB0KccM=</P><Q>3r38k9Iv1T28Mm9xVRzvcWykbVzmqZrAtahF3tYa9zbvDDIZx86XTG5ArJrHb8bIwYkRknoypMypeC/DkW7qBn0jFo0l2hE6uFnLNb1ceTSS+z3ku8ZbvvEEuPcnYpNiGkE2+Bx3nHl7HrAAV3bxNEjDfFXpqyCvcbym0uUIzxM=</Q><DP>hyUfbLLB7UWoIss6g9cDXrFO6ALDkO/YOVbvguB30+p4PaWY/5mfoK7L2H05k0vN9cXZH53NYIv5vKDYWryJKjWRKXEMaiKrx32n/WRL4cSjCV6HY16VBEcNURqLXd5LGtgKRk9kt8HL5cqeXl+4sgq2zB6GC9sellOnyiMnjh8=</DP><DQ>SkrIbIcGvniWHWo67ViBEZ6dJXFDVGKAdt1K07CHPZFOEPN3xPaQ1W/GClXolJbqwA/LKn4DY6n1Y8LJuAcRSSu4RB3zVacIsV2QIR8gGoSn/T8pPgzuAk1YJvJVIGN1swcJ7q5+3Z1LyGqDni6Za/PlxqhXm70hdBVBg73F2kk=</DQ><InverseQ>EkNb4RmglEQqzqL/KVKnZJP7Vbrgayi9vmRtkEf0nAzWX7a30Giw037h65lfS67uL+PyhajxkeWAtEaM7WfDvHwoI6qsW8Ugwnlmc8fCi1tJ22Ai3hrZY7+I8rWAtB8XRMG9WLJswiODNDkJ0VnIwcU+pYBY6gBFlnHldBZdTm8=</InverseQ><D>rijIiCBCFWgNbFaTpN+qeRzjvpXZem/9onLpr+ZJ1PecfbKFo/OPYrU4k6Kf9NrIex9IrsTGrsUpI/b0h8JLIorATc6SJLc6kmXuDg0OduaCZobsD4VQl4leEEOFbSS7pOOLcG8RWVCUGC0h7hIehSd2RLmyWN6wh7BgF4E5QfA07pYVrejPTvGMmWlKtPayumdzSrs/7kHCmzAqnwgrnh71xcc8Al9l1jTF4HQiMMmVIuRjZDu/4LqwPQEsC+h00WBFVT6mcXKLrIENxE/5Avs7tabOdsUmY9JE10wTVi4vlccsRYKDXJz3p0jwcDydfDDp75XFUTIsU4RTbHF3QQ==</D></RSAKeyValue>";

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="content">待加密字符串，由于设计原因只能加密117个字节的数据，超过部分程序会自动忽略，建议先用CRC对数据进行哈希处理</param>
        /// <returns>成功加密后的字符串</returns>
        public static string Encrypt(string content)
        {
            // A new provider is built and the XML key parsed on every call. The false argument to
            // rsa.Encrypt selects PKCS#1 v1.5 padding, which Decrypt must match.
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(pub);

            // Plaintext is encoded with code page 936, and Decrypt reads the result back with the
            // same code page, so non-ASCII text survives the round trip unchanged.
            var cipherbytes = rsa.Encrypt(Encoding.GetEncoding(936).GetBytes(content), false);

            Encoding.UTF8.GetString(cipherbytes);
            var enc = Encoding.UTF8;
            // Each cipher byte becomes two lowercase hex digits with no separators; for example,
            // bytes 0A FF give "0aff".
            return BitConverter.ToString(cipherbytes).Replace("-", string.Empty).ToLower();
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="content">已加密的待解密字符串</param>
        /// <returns>解密完成后的字符串</returns>
        public static string Decrypt(string content)
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(pri);

            // The hex is turned back into bytes and decrypted under the same padding, then read as
            // code page 936.
            var clearbytes = rsa.Decrypt(HexStringToByteArray(content), false);
            return Encoding.GetEncoding(936).GetString(clearbytes);
        }

        /// <summary>
        /// Spaces are removed, then each pair of hex digits in either case becomes one byte: "0a
        /// ff" gives 0x0A, 0xFF. An odd digit count makes the last Substring run past the end and
        /// throw, and a non-hex pair throws FormatException.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            var buffer = new byte[s.Length / 2];
            for (var i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }
    }
}
