namespace JalmeMex
{
}
