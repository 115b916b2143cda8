/*
 * Defines a void callback signature whose handlers receive one DataTable argument.
 */
using System.Data;

namespace QUALATRA.Print
{
    public delegate void ExecuteFinishedHandler(DataTable dtResult);
}
