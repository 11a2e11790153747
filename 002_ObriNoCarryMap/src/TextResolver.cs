namespace ObriNo.CarryMap
{
	internal sealed class TextResolver
	{
		public static string Decode(string text, int key)
		{
			return TextResolver.Decoder.Instance.XorDecode(text, key);
		}

		private sealed class Decoder
		{
			private Decoder()
			{
			}

			public string XorDecode(string text, int key)
			{
				int num = text.Length;
				char[] array = text.ToCharArray();
				while ((num -= 1) >= 0)
				{
					array[num] = (char)(array[num] ^ key);
				}
				return new string(array);
			}

			public static readonly TextResolver.Decoder Instance = new TextResolver.Decoder();
		}
	}
}
