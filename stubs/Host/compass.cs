// Stand-in for the host's compass namespace: grid directions.
namespace compass
{
    public enum Direction { Direction_NONE, Direction_I, Direction_J }
}
