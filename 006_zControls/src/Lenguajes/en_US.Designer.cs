namespace zControls.Lenguajes {
    
    /// <summary>
    ///   Clase de recursos fuertemente tipada (en_US.resx).
    /// </summary>
    internal class en_US {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("zControls.Lenguajes.en_US", typeof(en_US).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1");
            }
        }
    }
}
