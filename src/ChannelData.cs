using System;

namespace DRAVERIX
{
    /// <summary>
    /// Channel memory and zone names, saved together.
    /// </summary>
    [Serializable]
    public class ChannelData
    {
        /// <summary>
        /// ConvertAll gives each of the 990 slots its own empty Channel, so no entry is null and
        /// editing one slot never changes another. The setter takes any array, so that length and
        /// the no-null rule hold only for a new object.
        /// </summary>
        private Channel[] channelList = Array.ConvertAll(new Channel[990], _ => new Channel());

        private string[] arrayZoneName = new string[]
        {
            "ZoneOne","ZoneTwo","ZoneThree","ZoneFour","ZoneFive","ZoneSix","ZoneSeven","ZoneEight","ZoneNine","ZoneTen"
        };

        public Channel[] ChannelList
        {
            get => channelList;
            set => channelList = value;
        }

        /// <summary>
        /// The ZoneName properties read and write through whichever array is current. Replacing it
        /// with a shorter array makes the higher-numbered ones throw IndexOutOfRangeException. A
        /// caller holding this array also sees every ZoneName write.
        /// </summary>
        public string[] ArrayZoneName
        {
            get => arrayZoneName;
            set => arrayZoneName = value;
        }

        /// <summary>
        /// ZoneNameN uses index N-1, e.g. ZoneName1 is arrayZoneName[0] and ZoneName10 is
        /// arrayZoneName[9].
        /// </summary>
        public string ZoneName1
        {
            get => arrayZoneName[0];
            set => arrayZoneName[0] = value;
        }

        public string ZoneName2
        {
            get => arrayZoneName[1];
            set => arrayZoneName[1] = value;
        }

        public string ZoneName3
        {
            get => arrayZoneName[2];
            set => arrayZoneName[2] = value;
        }

        public string ZoneName4
        {
            get => arrayZoneName[3];
            set => arrayZoneName[3] = value;
        }

        public string ZoneName5
        {
            get => arrayZoneName[4];
            set => arrayZoneName[4] = value;
        }

        public string ZoneName6
        {
            get => arrayZoneName[5];
            set => arrayZoneName[5] = value;
        }

        public string ZoneName7
        {
            get => arrayZoneName[6];
            set => arrayZoneName[6] = value;
        }

        public string ZoneName8
        {
            get => arrayZoneName[7];
            set => arrayZoneName[7] = value;
        }

        public string ZoneName9
        {
            get => arrayZoneName[8];
            set => arrayZoneName[8] = value;
        }

        public string ZoneName10
        {
            get => arrayZoneName[9];
            set => arrayZoneName[9] = value;
        }

        public string ZoneName11
        {
            get => arrayZoneName[10];
            set => arrayZoneName[10] = value;
        }

        public string ZoneName12
        {
            get => arrayZoneName[11];
            set => arrayZoneName[11] = value;
        }

        public string ZoneName13
        {
            get => arrayZoneName[12];
            set => arrayZoneName[12] = value;
        }

        public string ZoneName14
        {
            get => arrayZoneName[13];
            set => arrayZoneName[13] = value;
        }

        public string ZoneName15
        {
            get => arrayZoneName[14];
            set => arrayZoneName[14] = value;
        }
    }
}
