namespace C1.Win.C1FlexGrid { public class C1FlexGrid : System.Windows.Forms.DataGridView {} }
