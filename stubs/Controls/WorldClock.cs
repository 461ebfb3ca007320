// Stand-in for the WorldClock library: TimeZoneInformation, a time zone found by its Windows zone
// index or taken from this machine, converting times to and from UTC. It hands the work on to
// System.TimeZoneInfo.
using System;

namespace WorldClock
{
    public class TimeZoneInformation
    {
        private TimeZoneInfo zona;

        private TimeZoneInformation(TimeZoneInfo zona)
        {
            this.zona = zona;
        }

        public static TimeZoneInformation CurrentTimeZone
        {
            get { return new TimeZoneInformation(TimeZoneInfo.Local); }
        }

        /// <summary>
        /// The zone with this Windows zone index. The one index the program asks for is 65,
        /// Brasília (E. South America); its Windows id is tried first, then its IANA id.
        /// </summary>
        public static TimeZoneInformation FromIndex(int index)
        {
            string[] ids;
            switch (index)
            {
                case 65:
                    ids = new string[] { "E. South America Standard Time", "America/Sao_Paulo" };
                    break;
                default:
                    throw new ArgumentOutOfRangeException("index", index, "Índice de fuso horário desconhecido.");
            }
            foreach (string id in ids)
            {
                try
                {
                    return new TimeZoneInformation(TimeZoneInfo.FindSystemTimeZoneById(id));
                }
                catch (TimeZoneNotFoundException)
                {
                }
            }
            throw new TimeZoneNotFoundException(ids[0]);
        }

        /// <summary>Minutes to add to this zone's standard time to get UTC.</summary>
        public int Bias
        {
            get { return -(int)zona.BaseUtcOffset.TotalMinutes; }
        }

        public string DisplayName
        {
            get { return zona.DisplayName; }
        }

        public DateTime ToUniversalTime(DateTime local)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), zona);
        }

        public DateTime FromUniversalTime(DateTime utc)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Unspecified), zona);
        }
    }
}
