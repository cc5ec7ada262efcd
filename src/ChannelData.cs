/*
 * Holds the channel table and the zone names as one serializable object. The field initializers
 * create 990 distinct Channel objects and 15 default zone names. The fifteen ZoneName properties
 * are fixed-index views onto that name array, so they read and write the same storage as
 * ArrayZoneName.
 */
using System;

namespace DRAVERIX
{
    [Serializable]
    public class ChannelData
    {
        /// <summary>
        /// new Channel[990] starts with every slot null. ConvertAll maps each slot to its own new
        /// Channel, so a fresh instance has no null entry and no two slots share an object. Valid
        /// indices run from 0 to 989.
        /// </summary>
        private Channel[] channelList = Array.ConvertAll(new Channel[990], (Channel _) => new Channel());

        /// <summary>
        /// The getter hands out the live array, so assigning an element through it changes this
        /// object. The setter stores any array, including null or one of a different length,
        /// without copying it.
        /// </summary>
        public Channel[] ChannelList
        {
            get
            {
                return channelList;
            }
            set
            {
                channelList = value;
            }
        }

        /// <summary>
        /// Fifteen default names at indices 0 to 14, which ZoneName1 to ZoneName15 read and write.
        /// </summary>
        private string[] arrayZoneName = new string[]
        {
            "ZoneOne",
            "ZoneTwo",
            "ZoneThree",
            "ZoneFour",
            "ZoneFive",
            "ZoneSix",
            "ZoneSeven",
            "ZoneEight",
            "ZoneNine",
            "ZoneTen",
            "ZoneEleven",
            "ZoneTwelve",
            "ZoneThirteen",
            "ZoneFourteen",
            "ZoneFifteen"
        };

        /// <summary>
        /// Replacing this array affects every ZoneName property at once. A shorter array makes the
        /// higher-numbered properties throw IndexOutOfRangeException, and null makes all of them
        /// throw NullReferenceException.
        /// </summary>
        public string[] ArrayZoneName
        {
            get
            {
                return arrayZoneName;
            }
            set
            {
                arrayZoneName = value;
            }
        }

        /// <summary>
        /// ZoneNameN maps to index N-1, so ZoneName1 uses element 0. These properties have no field
        /// of their own, so field-based serialization stores their values only through
        /// arrayZoneName.
        /// </summary>
        public string ZoneName1
        {
            get
            {
                return arrayZoneName[0];
            }
            set
            {
                arrayZoneName[0] = value;
            }
        }

        public string ZoneName2
        {
            get
            {
                return arrayZoneName[1];
            }
            set
            {
                arrayZoneName[1] = value;
            }
        }

        public string ZoneName3
        {
            get
            {
                return arrayZoneName[2];
            }
            set
            {
                arrayZoneName[2] = value;
            }
        }

        public string ZoneName4
        {
            get
            {
                return arrayZoneName[3];
            }
            set
            {
                arrayZoneName[3] = value;
            }
        }

        public string ZoneName5
        {
            get
            {
                return arrayZoneName[4];
            }
            set
            {
                arrayZoneName[4] = value;
            }
        }

        public string ZoneName6
        {
            get
            {
                return arrayZoneName[5];
            }
            set
            {
                arrayZoneName[5] = value;
            }
        }

        public string ZoneName7
        {
            get
            {
                return arrayZoneName[6];
            }
            set
            {
                arrayZoneName[6] = value;
            }
        }

        public string ZoneName8
        {
            get
            {
                return arrayZoneName[7];
            }
            set
            {
                arrayZoneName[7] = value;
            }
        }

        public string ZoneName9
        {
            get
            {
                return arrayZoneName[8];
            }
            set
            {
                arrayZoneName[8] = value;
            }
        }

        public string ZoneName10
        {
            get
            {
                return arrayZoneName[9];
            }
            set
            {
                arrayZoneName[9] = value;
            }
        }

        public string ZoneName11
        {
            get
            {
                return arrayZoneName[10];
            }
            set
            {
                arrayZoneName[10] = value;
            }
        }

        public string ZoneName12
        {
            get
            {
                return arrayZoneName[11];
            }
            set
            {
                arrayZoneName[11] = value;
            }
        }

        public string ZoneName13
        {
            get
            {
                return arrayZoneName[12];
            }
            set
            {
                arrayZoneName[12] = value;
            }
        }

        public string ZoneName14
        {
            get
            {
                return arrayZoneName[13];
            }
            set
            {
                arrayZoneName[13] = value;
            }
        }

        /// <summary>
        /// Uses the last index, 14, so it needs the array to hold at least 15 names.
        /// </summary>
        public string ZoneName15
        {
            get
            {
                return arrayZoneName[14];
            }
            set
            {
                arrayZoneName[14] = value;
            }
        }
    }
}
