/*
 * Airing model whose end time is worked out from its start and the linked program's runtime
 * instead of being stored.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class AiringDataModel : BaseDataModel, IAiringDataModel
    {
        public AiringDataModel(string id) : base(id)
        {
        }

        public DateTime Start { get; set; }

        public DateTime End
        {
            get
            {
                // With no program the runtime counts as 0, so End equals Start; e.g. Start 20:00
                // with 45 runtime minutes gives 20:45.
                return Start.AddMinutes(ProgramObject?.RuntimeMinutes ?? 0);
            }
        }

        public string ChannelId { get; set; }

        [Obsolete("2018/11/07: Makes no sense to have the full object here, property will be removed. Use ChannelId instead.")]
        public IChannelDataModel ChannelDataModel { get; set; }

        public IProgramDataModel ProgramObject { get; set; }

        public bool IsHD { get; set; }
    }
}
