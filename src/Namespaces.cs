// nPropertyGrid and nConfigOption hold nothing that the air item calls; they are declared so that
// its usings resolve.
namespace nPropertyGrid { }
namespace nConfigOption { }
