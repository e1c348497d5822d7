// Stand-in for the Android plug-in's event object, the one that the handlers in
// src/EventHandlers.cs take.
public class CEvent {
}
