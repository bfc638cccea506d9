/*
 * Holds one event's id, type, status and message as strings, readable through the public fields or
 * the matching getter methods.
 */
using System;

namespace elviVex
{
    public class melbeZo : ImelbeZo
    {
        public String EventId;
        public String EventType;
        public String EventStatus;
        public String EventMessage;

        public String GetEventId() { return EventId; }
        public String GetEventMessage() { return EventMessage; }
        public String GetEventStatus() { return EventStatus; }
        public String GetEventType() { return EventType; }
    }
}
