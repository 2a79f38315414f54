namespace Tuner
{
    /// <summary>
    /// Where the game's files are loaded from. Every file ships in the game's resources, so a
    /// file's URL is its path there under "res://", which the resource root loads.
    /// </summary>
    public class LocationHelper
    {
        public const string ResUrlHead = "res://";

        // "/assets/3dScene/map1" -> "res://assets/3dScene/map1"
        public static string GetLoadFileURL(string path)
        {
            return ResUrlHead + path.TrimStart('/');
        }
    }
}
