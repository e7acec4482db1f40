namespace TicketCenter_Data
{
    public partial class CurrentEvent
    {
    }
}
