namespace Game.Tests
{
}
