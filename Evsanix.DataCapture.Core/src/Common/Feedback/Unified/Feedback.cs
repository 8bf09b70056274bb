using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    /// <summary>
    /// The feedback that a recognition engine can emit.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This class implements a default constructor for Feedback. The default feedback instance is created
    /// lazily from this default constructor.
    /// </para>
    /// <para>
    /// This class also implements a IDisposable interface, where the disposing method will end up on the
    /// release method related to the native mdsdk release.
    /// </para>
    /// </remarks>
    public class Feedback : IDisposable
    {
        private readonly FeedbackAbstract implementation;

        private static readonly Lazy<Feedback> instance;

        internal static FeedbackFactory Factory { get; private set; }

        static Feedback()
        {
            // Created on first read of DefaultFeedback; with PublicationOnly several threads may
            // each build one, but only the first stored result is ever returned.
            instance = new Lazy<Feedback>(() => new Feedback(), LazyThreadSafetyMode.PublicationOnly);
            // The lazy factory lambda reads Factory, which is safe because the lambda runs only
            // after this constructor has finished.
            Factory = new FeedbackFactory();
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Wraps the platform default feedback rather than building a new one.
        /// </summary>
        internal Feedback()
        {
            this.implementation = Factory.Create(this);
        }

        public Feedback(Vibration vibration) : this(vibration, null)
        {
        }

        public Feedback(Sound sound) : this(null, sound)
        {
        }

        /// <summary>
        /// Either argument may be null; the factory passes the null through so the platform
        /// feedback is built without that part.
        /// </summary>
        public Feedback(Vibration vibration, Sound sound)
        {
            this.implementation = Factory.Create(vibration, sound, this);
        }

        public Sound Sound => this.Current.Sound;

        public Vibration Vibration => this.Current.Vibration;

        public static Feedback DefaultFeedback
        {
            get
            {
                // Checked before touching the lazy value so an unsupported build throws instead of
                // caching a failed instance.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return instance.Value;
            }
        }

        public void Emit()
        {
            this.Current.Emit();
        }

        // Related to IDisposable
        public void Dispose() => this.Current.Release();

        /// <summary>
        /// Every public member goes through here, so a null implementation surfaces as the same
        /// not-implemented error everywhere.
        /// </summary>
        internal FeedbackAbstract Current => implementation
                                             ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
