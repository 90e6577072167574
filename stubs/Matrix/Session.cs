// Stand-in for MatriX's session surface: Matrix.ISession, Matrix.SessionState, Matrix.SessionEvent and the
// observables XmppClient.XmppSessionState / XmppClient.XmppSessionEvent.
using System;
using System.Reactive.Subjects;

namespace Matrix
{
    /// <summary>The session a pipeline belongs to; handed to the pipeline callback.</summary>
    public interface ISession
    {
    }

    public enum SessionState
    {
        Disconnected,
        /// <summary>The resource is bound and the session is being established (RFC 6121 / RFC 3921 session).</summary>
        SessionStarting,
        /// <summary>The session is established; stanzas can be exchanged.</summary>
        SessionStarted
    }

    public enum SessionEvent
    {
        /// <summary>The server answered the SASL exchange with a failure.</summary>
        AuthenticationFailure
    }

    public class XmppSessionState
    {
        private readonly BehaviorSubject<SessionState> subject = new BehaviorSubject<SessionState>(SessionState.Disconnected);

        /// <summary>Holds the current state: a new subscriber gets it at once, then every change.</summary>
        public IObservable<SessionState> Subject => subject;

        internal SessionState Value => subject.Value;

        internal void Set(SessionState state)
        {
            if (subject.Value != state)
            {
                subject.OnNext(state);
            }
        }
    }

    public class XmppSessionEvent
    {
        private readonly Subject<SessionEvent> subject = new Subject<SessionEvent>();

        public IObservable<SessionEvent> Subject => subject;

        internal void Raise(SessionEvent sessionEvent) => subject.OnNext(sessionEvent);
    }
}
