namespace Restaurant
{
    /// <summary>
    /// KOT entry for room service (POS type 3): the dine-in KOT form with a room in place of the
    /// table. The room goes into the order as its table and as its room, so the bill screen and
    /// the room chart find the order by it.
    /// </summary>
    public partial class frmKotGenRoom : frmKotGenRest
    {
        public frmKotGenRoom()
        {
            InitializeComponent();
        }

        protected override string RoomNo
        {
            get { return cbotable.Text; }
        }
    }
}
