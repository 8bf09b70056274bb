namespace ZalriNor.Services.Pelvomex.Hash
{
    /// <summary>
    /// Any length other than 16 leaves words null; callers must check.
    /// </summary>
    public class Block512
    {
        public uint[] words;

		// ctor
		public Block512(uint[] words)
		{
		    // The object requires 16 integers, each has 4 bytes, means a total of 512 bites
            if (words.Length == 16)
                this.words = words;
            else
                this.words = null;
		}
    }
}
