// The shell under the name the file list uses for its resources.
global using DocumentHost = App.RowSource;
