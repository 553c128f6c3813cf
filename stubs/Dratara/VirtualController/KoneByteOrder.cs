// Stand-in for the maker's KONE group controller protocol: the byte order of its messages.
namespace Dratara.Infrastructure.Communication.KoneGroupController.Protocol
{
    public enum KoneByteOrder : byte
    {
        BigEndian = 0,
        LittleEndian = 1
    }
}
