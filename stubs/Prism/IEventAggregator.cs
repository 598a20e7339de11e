// Stand-in for Prism (Prism.Events.IEventAggregator), which is not served here: the add-ins only
// store an event aggregator, so the contract is all there is.
namespace Prism.Events
{
    /// <summary>An event bus shared by the parts of a window.</summary>
    public interface IEventAggregator
    {
    }
}
