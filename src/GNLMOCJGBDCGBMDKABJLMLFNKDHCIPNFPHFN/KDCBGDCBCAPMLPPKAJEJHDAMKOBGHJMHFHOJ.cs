using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace GNLMOCJGBDCGBMDKABJLMLFNKDHCIPNFPHFN
{
	internal partial class KDCBGDCBCAPMLPPKAJEJHDAMKOBGHJMHFHOJ
	{
		[MethodImpl(MethodImplOptions.NoInlining), MNFAPLEPDHFEKEPIHAHGEPDPDIIGJFMMEFAP(typeof(MNFAPLEPDHFEKEPIHAHGEPDPDIIGJFMMEFAP.NHKJBCCGKGABLGENLLJMCCIBINFGMDJPPPOB<object>[]))]
		internal static bool PAKMHKDKGJIGFOOFALJPBHLBBLDCIPEFJONI(int e)
		{
			if (((Array)NNKDOPHEMAFMJKHABHODPEOJKMJKBLABCJMC).Length == 0)
			{
				BinaryReader reader = new BinaryReader((Stream)rs(NLDEILBMINOPNNBAHDKKNFELGFJAAGEHCLPI, "73A62DFpJwByDgoO9O.TY8jSxGUPJKXSD7LnD"));
				uh(si(reader), 0L);
				AENHFKOMDOELCJJKFJCDPBLMPIFDPLMEIOHL(true);
				byte[] encrypted = (byte[])uk(reader, (int)sj(si(reader)));

				byte[] key = new byte[32];
				byte[] iv = new byte[16];

				byte[] token = (byte[])sl(sk(NLDEILBMINOPNNBAHDKKNFELGFJAAGEHCLPI));
				if (token != null && token.Length > 0)
				{
					iv[1] = token[0];
					iv[3] = token[1];
					iv[5] = token[2];
					iv[7] = token[3];
					iv[9] = token[4];
					iv[11] = token[5];
					iv[13] = token[6];
					iv[15] = token[7];
				}

				SymmetricAlgorithm algorithm = (SymmetricAlgorithm)uo();
				uu(algorithm, CipherMode.CBC);
				ICryptoTransform decryptor = (ICryptoTransform)uw(algorithm, key, iv);
				MemoryStream output = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
				va(cryptoStream, encrypted, 0, encrypted.Length);
				sm(cryptoStream);
				NNKDOPHEMAFMJKHABHODPEOJKMJKBLABCJMC = sn(output);
				so(output);
				so(cryptoStream);
				sp(reader);
			}

			if (((Array)MHMBDKEBOOKHFKBGKLGCNGIDOMCGGCJBMPBE).Length == 0)
			{
				MHMBDKEBOOKHFKBGKLGCNGIDOMCGGCJBMPBE = sr(sq(NLDEILBMINOPNNBAHDKKNFELGFJAAGEHCLPI).ToString());
			}

			int index = 0;
			try
			{
				byte[] data = (byte[])NNKDOPHEMAFMJKHABHODPEOJKMJKBLABCJMC;
				byte[] indexBytes = new byte[4];
				indexBytes[0] = data[e];
				indexBytes[1] = data[e + 1];
				indexBytes[2] = data[e + 2];
				indexBytes[3] = data[e + 3];
				index = ul(indexBytes, 0);
			}
			catch
			{
			}

			try
			{
				if (((byte[])MHMBDKEBOOKHFKBGKLGCNGIDOMCGGCJBMPBE)[index] == 128)
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}
	}
}
