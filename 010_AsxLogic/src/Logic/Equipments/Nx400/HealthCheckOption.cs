/*
 * Only NORMAL, zero, is defined, so it is also the default value.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ヘルスチェックの種別
    /// </summary>
    public enum HealthCheckOption
    {
        NORMAL = 0,
    }
}
