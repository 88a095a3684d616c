// Stands in for the XLabs services 003's MainActivity registers and nothing calls yet:
// XLabs.Platform.Services' text-to-speech and secure storage, XLabs.Serialization's JSON
// serializer. They are here so the registrations compile and resolve; they have no members
// because no line of the app calls one.
namespace XLabs.Platform.Services
{
    public interface ITextToSpeechService
    {
    }

    public class TextToSpeechService : ITextToSpeechService
    {
    }

    public interface ISecureStorage
    {
    }

    /// <summary>Secure storage keyed by a password (003 passes the device id).</summary>
    public class KeyVaultStorage : ISecureStorage
    {
        public KeyVaultStorage(char[] password)
        {
        }
    }
}

namespace XLabs.Serialization
{
    public interface IJsonSerializer
    {
    }
}

namespace XLabs.Serialization.JsonNET
{
    public class JsonSerializer : IJsonSerializer
    {
    }
}
