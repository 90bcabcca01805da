// The other names the code uses for the colour helper.
global using ColorTools = App.ColorHelper;
global using ColorAdjuster = App.ColorHelper;
global using ContrastColors = App.ColorHelper;
global using SkinColorHelper = App.ColorHelper;
