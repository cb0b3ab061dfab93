namespace
    ProductApi.Client
{
    /// <summary>
    /// Marker interface. Registration finds client types by reflection through it, so each client
    /// interface must derive from it.
    /// </summary>
    public interface IProductApiClient{}
}
