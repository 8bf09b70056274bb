namespace ZalriNor.Services.Pelvomex.Hash
{
    /// <summary>
    /// Any length other than 16 leaves words null; callers must check.
    /// </summary>
    public class Block1024
    {
        public ulong[] words;

		// ctor
		public Block1024(ulong[] words)
		{
		    // The object requires 16 integers, each has 8 bytes, means a total of 1024 bites
            if (words.Length == 16)
                this.words = words;
            else
                this.words = null;
		}
    }
}
