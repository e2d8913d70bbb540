namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// A filtering converter whose filter is a flag (PIPEDSCHEDULE_DetailLeveledConverter: true reads
    /// program details, false schedule details).
    /// </summary>
    interface IBoolFilteringConverter<in TInput, out TOutput> : IFilteringConverter<TInput, TOutput, bool>
    {
    }
}
