/*
 * Public vibration wrapper backed by an implementation from VibrationFactory. Its only instance
 * here is the lazily created default, since the constructor is private.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Vibration
    {
        /// <summary>
        /// Under PublicationOnly, concurrent first reads may each run the constructor, but every
        /// caller gets the same published instance.
        /// </summary>
        private static readonly Lazy<Vibration> defaultVibration =
            new Lazy<Vibration>(() => new Vibration(VibrationAbstract.Type.Default), LazyThreadSafetyMode.PublicationOnly);

        private readonly VibrationAbstract implementation;

        /// <summary>
        /// The factory receives this wrapper and the type; Current throws if the factory returned
        /// null.
        /// </summary>
        private Vibration(VibrationAbstract.Type type)
        {
            implementation = VibrationFactory.Create(this, type);
        }

        public static bool IsSupported => VibrationFactory.IsSupported;

        public static Vibration DefaultVibration => defaultVibration.Value;

        internal VibrationAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
