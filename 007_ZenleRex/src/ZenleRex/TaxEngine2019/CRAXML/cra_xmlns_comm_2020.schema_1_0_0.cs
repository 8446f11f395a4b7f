namespace ZenleRex.TaxEngine2019.CRAXML {
}
