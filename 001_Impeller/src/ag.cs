// The look of a dialog button, as the lobby's notices spell it.
global using ag = ButtonStyle;
