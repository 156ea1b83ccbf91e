/*
 * Read-only pair holding an event's source and message text.
 */
namespace Medusa.models
{
    internal class EventLogEntry
    {
        public EventLogEntry(string source, string message)
        {
            Source = source;
            Message = message;
        }

        public string Source { get; }
        public string Message { get; }
    }
}
