/*
 * Stand-in for a range of the host's cells, not the host's own code: it holds only the address
 * that the host would hand to the sheet events as their Target.
 */
using Excel;

namespace Host;

public class HostRange : Range
{
    public HostRange(string address) => Address = address;

    public string Address { get; }
}
