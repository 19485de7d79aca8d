namespace SyreLor.OrderEntry.com.garneto.zenvaren.advancedorder {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceGenericOCOOTOOrderCompletedEventHandler(object sender, PlaceGenericOCOOTOOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceCNTOOrderCompletedEventHandler(object sender, PlaceCNTOOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceTrailingStopStockOrderCompletedEventHandler(object sender, PlaceTrailingStopStockOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceContingentStockOrderCompletedEventHandler(object sender, PlaceContingentStockOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceContingentOptionOrderCompletedEventHandler(object sender, PlaceContingentOptionOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceTrailingStopOptionOrderCompletedEventHandler(object sender, PlaceTrailingStopOptionOrderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void PlaceTrailingStopStockOrderWithRouteCompletedEventHandler(object sender, PlaceTrailingStopStockOrderWithRouteCompletedEventArgs e);
    
}
