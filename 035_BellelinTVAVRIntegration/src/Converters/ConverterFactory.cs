/*
 * Hands out one shared, lazily created instance of each AVR integration converter. Each converter
 * has a private lock object, a private backing field and a public property. Reading the property
 * calls Singleton, which creates the instance on first access under that lock and returns the
 * stored one afterwards. Each converter has its own lock, so creating one converter never waits on
 * another's lock. Because the instances are static and shared, any state a converter holds is seen
 * by every caller.
 */
using Bellelin.DeviceManagement;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVRIntegration.ContextMappers;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    internal static class ConverterFactory
    {
        /// <summary>
        /// Parameterless factory that Singleton calls to build the instance. It is covariant in T.
        /// </summary>
        private delegate T Callback<out T>();

        /// <summary>
        /// Used only to serialize the first creation of SourceIpAddressToStringConverter. The same
        /// triple of lock field, backing field and property repeats for every converter below.
        /// </summary>
        private static readonly object SourceIpAddressToStringConverterLock = new object();
        /// <summary>
        /// Null until the property is first read. It is passed by ref so Singleton can write the
        /// created instance back into it.
        /// </summary>
        private static SourceIpAddressToStringConverter _SourceIpAddressToStringConverter;
        /// <summary>
        /// Expression-bodied, so every read goes through Singleton. After the first read, it just
        /// returns the stored field.
        /// </summary>
        public static SourceIpAddressToStringConverter SourceIpAddressToStringConverter =>
            Singleton(ref _SourceIpAddressToStringConverter, SourceIpAddressToStringConverterLock, () => new SourceIpAddressToStringConverter());

        private static readonly object OperatingSystemConverterLock = new object();
        private static OperatingSystemConverter _OperatingSystemConverter;
        public static OperatingSystemConverter OperatingSystemConverter =>
            Singleton(ref _OperatingSystemConverter, OperatingSystemConverterLock, () => new OperatingSystemConverter());

        private static readonly object DeviceTypeConverterLock = new object();
        private static DeviceTypeConverter _DeviceTypeConverter;
        public static DeviceTypeConverter DeviceTypeConverter =>
            Singleton(ref _DeviceTypeConverter, DeviceTypeConverterLock, () => new DeviceTypeConverter());

        private static readonly object QualityToResolutionConverterLock = new object();
        private static QualityToResolutionConverter _QualityToResolutionConverter;
        public static QualityToResolutionConverter QualityToResolutionConverter =>
            Singleton(ref _QualityToResolutionConverter, QualityToResolutionConverterLock, () => new QualityToResolutionConverter());

        private static readonly object AiringChannelProgramToProgramChangeConverterLock = new object();
        private static AiringChannelProgramToProgramChangeConverter _AiringChannelProgramToProgramChangeConverter;
        public static AiringChannelProgramToProgramChangeConverter AiringChannelProgramToProgramChangeConverter =>
            Singleton(ref _AiringChannelProgramToProgramChangeConverter, AiringChannelProgramToProgramChangeConverterLock, () => new AiringChannelProgramToProgramChangeConverter());

        private static readonly object ActionContextToStartPointConverterLock = new object();
        private static ActionContextToStartPointConverter _ActionContextToStartPointConverter;
        public static ActionContextToStartPointConverter ActionContextToStartPointConverter =>
            Singleton(ref _ActionContextToStartPointConverter, ActionContextToStartPointConverterLock, () => new ActionContextToStartPointConverter());

        private static readonly object PlayerControlActionToRTSPActionConverterLock = new object();
        private static PlayerControlActionToRTSPActionConverter _PlayerControlActionToRTSPActionConverter;
        public static PlayerControlActionToRTSPActionConverter PlayerControlActionToRTSPActionConverter =>
            Singleton(ref _PlayerControlActionToRTSPActionConverter, PlayerControlActionToRTSPActionConverterLock, () => new PlayerControlActionToRTSPActionConverter());

        private static readonly object PlayerControlActionToTimeShiftActionConverterLock = new object();
        private static PlayerControlActionToTimeShiftActionConverter _PlayerControlActionToTimeShiftActionConverter;
        public static PlayerControlActionToTimeShiftActionConverter PlayerControlActionToTimeShiftActionConverter =>
            Singleton(ref _PlayerControlActionToTimeShiftActionConverter, PlayerControlActionToTimeShiftActionConverterLock, () => new PlayerControlActionToTimeShiftActionConverter());

        private static readonly object RecordingActionToPVRActionConverterLock = new object();
        private static RecordingActionToPVRActionConverter _RecordingActionToPVRActionConverter;
        public static RecordingActionToPVRActionConverter RecordingActionToPVRActionConverter =>
            Singleton(ref _RecordingActionToPVRActionConverter, RecordingActionToPVRActionConverterLock, () => new RecordingActionToPVRActionConverter());

        private static readonly object RecordingChannelProgramToNPVRViewingMessageConverterLock = new object();
        private static RecordingChannelProgramToNPVRViewingMessageConverter _RecordingChannelProgramToNPVRViewingMessageConverter;
        public static RecordingChannelProgramToNPVRViewingMessageConverter RecordingChannelProgramToNPVRViewingMessageConverter =>
            Singleton(ref _RecordingChannelProgramToNPVRViewingMessageConverter, RecordingChannelProgramToNPVRViewingMessageConverterLock, () => new RecordingChannelProgramToNPVRViewingMessageConverter());

        private static readonly object RecordingChannelProgramToPVREventMessageConverterLock = new object();
        private static RecordingChannelProgramToPVREventMessageConverter _RecordingChannelProgramToPVREventMessageConverter;
        public static RecordingChannelProgramToPVREventMessageConverter RecordingChannelProgramToPVREventMessageConverter =>
            Singleton(ref _RecordingChannelProgramToPVREventMessageConverter, RecordingChannelProgramToPVREventMessageConverterLock, () => new RecordingChannelProgramToPVREventMessageConverter());

        private static readonly object AiringChannelProgramToTimeShiftConverterLock = new object();
        private static AiringChannelProgramToTimeShiftConverter _AiringChannelProgramToTimeShiftConverter;
        public static AiringChannelProgramToTimeShiftConverter AiringChannelProgramToTimeShiftConverter =>
            Singleton(ref _AiringChannelProgramToTimeShiftConverter, AiringChannelProgramToTimeShiftConverterLock, () => new AiringChannelProgramToTimeShiftConverter());

        private static readonly object ChannelAreaActionToCUTVConverterLock = new object();
        private static ChannelAreaActionToCUTVConverter _ChannelAreaActionToCUTVConverter;
        public static ChannelAreaActionToCUTVConverter ChannelAreaActionToCUTVConverter =>
            Singleton(ref _ChannelAreaActionToCUTVConverter, ChannelAreaActionToCUTVConverterLock, () => new ChannelAreaActionToCUTVConverter());

        private static readonly object _StartOverActionToSOConverterLock = new object();
        private static StartOverActionToSOConverter _StartOverActionToSOConverter;
        public static StartOverActionToSOConverter StartOverActionToSOConverter =>
            Singleton(ref _StartOverActionToSOConverter, _StartOverActionToSOConverterLock, () => new StartOverActionToSOConverter());

        private static readonly object ActionContextToCUTVAreaConverterLock = new object();
        private static ActionContextToCUTVAreaConverter _ActionContextToCUTVAreaConverter;
        public static ActionContextToCUTVAreaConverter ActionContextToCUTVAreaConverter =>
            Singleton(ref _ActionContextToCUTVAreaConverter, ActionContextToCUTVAreaConverterLock, () => new ActionContextToCUTVAreaConverter());

        private static readonly object ChannelAiringProgramActionToChannelChangeConverterLock = new object();
        private static ChannelAiringProgramActionToChannelChangeConverter _ChannelAiringProgramActionToChannelChangeConverter;
        public static ChannelAiringProgramActionToChannelChangeConverter ChannelAiringProgramActionToChannelChangeConverter =>
            Singleton(ref _ChannelAiringProgramActionToChannelChangeConverter, ChannelAiringProgramActionToChannelChangeConverterLock, () => new ChannelAiringProgramActionToChannelChangeConverter());

        private static readonly object LanguageConverterLock = new object();
        private static LanguageConverter _LanguageConverter;
        public static LanguageConverter LanguageConverter =>
            Singleton(ref _LanguageConverter, LanguageConverterLock, () => new LanguageConverter());

        /// <summary>
        /// Double-checked lazy creation. The unlocked check lets later reads skip the lock. The
        /// locked check stops two racing first reads from both calling the callback.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // These guards run on every call, before the instance check, so a null lock or
            // callback throws even when the instance already exists.
            if (instanceLock == null)
            {
                throw new ArgumentNullException(nameof(instanceLock));
            }
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            // Fast path: once the field is set, it is returned without taking the lock.
            if (instance == null)
            {
                // The lock is taken only while the field is still seen as null, so steady-state
                // reads pay nothing for it.
                lock (instanceLock)
                {
                    // Re-checked inside the lock. Suppose threads A and B both saw null: A creates
                    // the converter, and B enters after A releases the lock. B then finds the
                    // field set and returns A's instance instead of making a second one.
                    if (instance == null)
                    {
                        // If the callback throws, the field stays null, so the next read tries the
                        // creation again.
                        instance = callback();
                    }
                }
            }

            return instance;
        }
        /// <summary>
        /// Shorthand for types with a public parameterless constructor: it supplies new T() as the
        /// callback.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new() =>
            Singleton(ref instance, instanceLock, () => new T());
    }
}
