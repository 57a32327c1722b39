/*
 * Wraps one DateTime in a settable Value; the StavDatum request members use it.
 */
using System;

namespace Telvovio.Iissp.Interface
{
    public class DatumType
    {
        public DateTime Value { get; set; }
    }
}
