namespace LuaInterface
{
    /// <summary>
    /// The finished flag marks that chunkData has already been handed out, so the reader does not
    /// return it a second time.
    /// </summary>
    public struct ReaderInfo
    {
        // Used as a data source for LuaReader        
        public string chunkData;
        public bool finished;
    }
}
