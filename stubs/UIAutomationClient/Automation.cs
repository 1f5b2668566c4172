// Stand-in for Windows UI Automation (the UIAutomationClient and UIAutomationTypes assemblies),
// which Mono does not have. It keeps the handlers that the program registers; its host side
// (RaiseFocusChanged, RaiseTextSelectionChanged) plays the accessibility service's part and
// raises a focus change or a text-selection change for an element with the rectangles given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Text;

namespace System.Windows.Automation
{
    public enum TreeScope
    {
        Subtree = 7
    }

    public class AutomationProperty
    {
        internal AutomationProperty() { }
    }

    public class AutomationPattern
    {
        internal AutomationPattern() { }
    }

    public class AutomationEvent
    {
        internal AutomationEvent() { }
    }

    public class AutomationEventArgs : EventArgs
    {
    }

    public class AutomationFocusChangedEventArgs : AutomationEventArgs
    {
    }

    public delegate void AutomationEventHandler(object sender, AutomationEventArgs e);

    public delegate void AutomationFocusChangedEventHandler(object sender, AutomationFocusChangedEventArgs e);

    public class AutomationElement
    {
        public static readonly AutomationProperty BoundingRectangleProperty = new AutomationProperty();
        /// <summary>
        /// The root element here has an empty bounding rectangle and no text pattern, unlike UI
        /// Automation, whose root element is the desktop with the screen's bounds.
        /// </summary>
        public static AutomationElement RootElement { get; } = new AutomationElement(Rect.Empty, null);

        readonly Rect _boundingRectangle;
        readonly TextPattern _textPattern;

        internal AutomationElement(Rect boundingRectangle, Rect[] selection)
        {
            _boundingRectangle = boundingRectangle;
            if (selection != null)
                _textPattern = new TextPattern(new TextPatternRange(selection));
        }

        public object GetCurrentPattern(AutomationPattern pattern)
        {
            if (pattern == TextPattern.Pattern && _textPattern != null)
                return _textPattern;
            throw new InvalidOperationException("Unsupported pattern");
        }

        public object GetCurrentPropertyValue(AutomationProperty property)
        {
            if (property == BoundingRectangleProperty)
                return _boundingRectangle;
            // Any property other than the bounding rectangle throws here, unlike UI Automation,
            // which gives back a value for every property it is asked for.
            throw new InvalidOperationException("Unsupported property");
        }
    }

    public class TextPattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern();
        public static readonly AutomationEvent TextSelectionChangedEvent = new AutomationEvent();

        readonly TextPatternRange _selection;

        internal TextPattern(TextPatternRange selection)
        {
            _selection = selection;
        }

        public TextPatternRange[] GetSelection()
        {
            return new[] { _selection };
        }
    }

    public static class Automation
    {
        static readonly object _sync = new object();
        static readonly List<AutomationFocusChangedEventHandler> _focusHandlers = new List<AutomationFocusChangedEventHandler>();
        static readonly List<Tuple<AutomationEvent, AutomationEventHandler>> _eventHandlers = new List<Tuple<AutomationEvent, AutomationEventHandler>>();

        public static void AddAutomationFocusChangedEventHandler(AutomationFocusChangedEventHandler eventHandler)
        {
            lock (_sync)
                _focusHandlers.Add(eventHandler);
        }

        public static void RemoveAutomationFocusChangedEventHandler(AutomationFocusChangedEventHandler eventHandler)
        {
            lock (_sync)
                _focusHandlers.Remove(eventHandler);
        }

        /// <summary>
        /// The stand-in has only the desktop's tree, so element and scope take in every element.
        /// </summary>
        public static void AddAutomationEventHandler(AutomationEvent eventId, AutomationElement element, TreeScope scope, AutomationEventHandler eventHandler)
        {
            lock (_sync)
                _eventHandlers.Add(Tuple.Create(eventId, eventHandler));
        }

        public static void RemoveAutomationEventHandler(AutomationEvent eventId, AutomationElement element, AutomationEventHandler eventHandler)
        {
            // The element argument is ignored, unlike UI Automation, which removes a handler only
            // for the element it was added on.
            lock (_sync)
                _eventHandlers.RemoveAll(h => h.Item1 == eventId && h.Item2 == eventHandler);
        }

        /// <summary>
        /// Host side: the keyboard focus moved to an element with this bounding rectangle.
        /// </summary>
        public static void RaiseFocusChanged(Rect boundingRectangle)
        {
            var element = new AutomationElement(boundingRectangle, null);
            AutomationFocusChangedEventHandler[] handlers;
            lock (_sync)
                handlers = _focusHandlers.ToArray();
            // Handlers run here one after another on the thread that raises the event, unlike UI
            // Automation, which delivers its events on threads of its own.
            foreach (var handler in handlers)
                handler(element, new AutomationFocusChangedEventArgs());
        }

        /// <summary>
        /// Host side: the text selection of an element changed; one rectangle a selected line.
        /// </summary>
        public static void RaiseTextSelectionChanged(Rect boundingRectangle, params Rect[] selection)
        {
            var element = new AutomationElement(boundingRectangle, selection);
            AutomationEventHandler[] handlers;
            lock (_sync)
                handlers = _eventHandlers.Where(h => h.Item1 == TextPattern.TextSelectionChangedEvent).Select(h => h.Item2).ToArray();
            foreach (var handler in handlers)
                handler(element, new AutomationEventArgs());
        }
    }
}

namespace System.Windows.Automation.Text
{
    public class TextPatternRange
    {
        readonly Rect[] _rectangles;

        internal TextPatternRange(Rect[] rectangles)
        {
            _rectangles = rectangles;
        }

        public Rect[] GetBoundingRectangles()
        {
            return _rectangles;
        }
    }
}
