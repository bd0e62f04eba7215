/*
 * Plain settings object whose property initializers supply the defaults that every new instance
 * starts with.
 */
namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Each pause range is a Min and Max pair; the defaults keep Min below Max, but nothing
        /// here enforces that.
        /// </summary>
        public int IntervalIdleMin { get; set; } = 30;
        public int IntervalIdleMax { get; set; } = 60;
        public int IntervalNormalMin { get; set; } = 20;
        public int IntervalNormalMax { get; set; } = 40;
        public int IntervalFastMin { get; set; } = 15;
        public int IntervalFastMax { get; set; } = 30;

        public bool IsSendMediaAsDocument { get; set; } = false;
        public bool IsSendImageAsSticker { get; set; } = false;
        public bool IsSendAudioAsVoice { get; set; } = false;
        public bool IsSendVideoAsSticker { get; set; } = false;
        public bool IsSendVideoAsGif { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        /// <summary>
        /// The only switch that defaults to true.
        /// </summary>
        public bool IsLoadBrowser { get; set; } = true;

        /// <summary>
        /// The theme colour as an ARGB number, and the outbox's pause between two sends in seconds.
        /// </summary>
        public int Theme { get; set; } = -16728404;
        public int OutboxProcDelayMin { get; set; } = 5;
        public int OutboxProcDelayMax { get; set; } = 10;
    }
}
