namespace Game
{
    /// <summary>A resource file's md5 and size, as the md5 tables list them.</summary>
    class FileInfo
    {
        public string md5;
        public int size;
    }
}
