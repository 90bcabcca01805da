// The shell under the name the pick list uses for it and its resources.
global using GridHost = App.RowSource;
