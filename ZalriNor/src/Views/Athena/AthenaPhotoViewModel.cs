namespace ZalriNor.Views.Athena
{
    public class AthenaPhotoViewModel
    {
        public string FilePath { get; set; }
    }

    /// <summary>
    /// The tile that takes a new photo when tapped.
    /// </summary>
    public class AthenaAddPhotoViewModel : AthenaPhotoViewModel
    {
    }
}
