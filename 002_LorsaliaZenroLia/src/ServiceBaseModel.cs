/*
 * Shapes a server reply: IsSuccess and Error report the outcome, and the generic subclass adds
 * typed Data.
 */
namespace Lorsalia.ZenroLia
{
    public class ServiceBaseModel<T> : ServiceBaseModel
    {
        public T Data { get; set; }
    }
    public class ServiceBaseModel
    {
        public bool IsSuccess { get; set; }
        public string Error { get; set; }
        public int StatusCode { get; set; }
    }
}
