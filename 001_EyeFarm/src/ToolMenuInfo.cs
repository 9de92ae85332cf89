/*
 * Pairs a key with two optional flags, and an extension method that turns these flags plus the
 * current solution-loaded and communication states into an enabled result that defaults to true.
 */
namespace EyeFarm
{
    public class ToolMenuInfo
    {
        public string Key { get; internal set; }

        // Enable/Disable
        public bool? IsSolutionLoaded { get; internal set; }
        public bool? IsCommunication { get; internal set; }

        public ToolMenuInfo(string key, bool? isSolutionLoaded, bool? isCommunication)
        {
            this.Key = key;
            this.IsSolutionLoaded = isSolutionLoaded;
            this.IsCommunication = isCommunication;
        }
    }

    public static class ToolMenuInfoExt
    {
        public static bool IsEnabled(this ToolMenuInfo value, bool solutionLoaded, bool communication)
        {
            bool isActive = true;

            if (value.IsSolutionLoaded.HasValue == true )
            {
                // Only a flag set to true can disable: IsSolutionLoaded true with solutionLoaded
                // true gives false, while a false or null flag never changes the result.
                if (true == value.IsSolutionLoaded && solutionLoaded == value.IsSolutionLoaded )
                { isActive = false; }
            }
            if (value.IsCommunication.HasValue == true )
            {
                if (true == value.IsCommunication && communication == value.IsCommunication )
                { isActive = false; }
            }

            // Either condition alone is enough, e.g. IsCommunication true with communication true
            // returns false even when IsSolutionLoaded is null.
            return isActive;
        }
    }
}
