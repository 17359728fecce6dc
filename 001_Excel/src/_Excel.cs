namespace Excel
{
}
