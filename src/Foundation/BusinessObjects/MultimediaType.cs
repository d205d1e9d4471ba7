namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Multimedia Object Types valid in the environment
    /// </summary>
    public enum MultimediaType { Picture = 0, Audio = 1, Video = 2, Document = 3, Url = 4 }
}
