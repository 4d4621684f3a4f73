namespace Brimerel.PlatformServicesSDK.Model.Example
{
    using System;
    using System.IO;
    using Brimerel.PlatformServicesSDK.Model.DM;
    using Brimerel.PlatformServicesSDK.Model.Logging;
    using Newtonsoft.Json;

    /// <summary>
    /// Reads a folder listing as the platform sends it and prints one line for each asset.
    /// </summary>
    public static class Program
    {
        private const string UserId = "example";

        public static void Main(string[] args)
        {
            var logger = new SimplePlatformLogger(new ConsoleListener());
            var tree = JsonConvert.DeserializeObject<FileFolderAssetTree>(File.ReadAllText(args[0]));

            Console.WriteLine($"Folder: {tree.folderName}");
            var count = tree.assetInfoList?.Count ?? 0;
            if (count == 0)
            {
                logger.Warning(UserId, $"Folder {tree.folderName} is empty");
                return;
            }

            foreach (var asset in tree.assetInfoList)
            {
                Console.WriteLine($"  {asset.Type} {asset.Name} {(asset.Size.HasValue ? asset.Size + " bytes" : "size unknown")}");
            }

            logger.Info(UserId, $"{count} assets listed in {tree.folderName}");
        }
    }

    /// <summary>
    /// Writes each logger event's level, user id and message to the console.
    /// </summary>
    public class ConsoleListener : ISimplePlatformEventListener
    {
        public void HandlePlatformLoggerEvent(PlatformLogItemLevel level, string userId, string message, Exception ex)
        {
            Console.WriteLine($"[{level}] {userId}: {message}");
        }
    }
}
