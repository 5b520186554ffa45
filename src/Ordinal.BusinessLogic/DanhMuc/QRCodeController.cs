/*
 * Declares a single enum in the Ordinal namespace.
 */
namespace Ordinal
{
    /// <summary>
    /// Explicit values 0 to 2 fix the integer each member converts to.
    /// </summary>
    public enum KIOSQR  { DaThanhToan =0,ThanhToanTaiQuay = 1,TroVe=2 }
}
