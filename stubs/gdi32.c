/*
 * Stand-in for the part of Windows' gdi32 that ZedGraph's ReversibleFrame calls to draw the
 * rubber band while a zoom box is dragged. Mono maps gdi32 to libgdiplus, which has none of these
 * functions, so off Windows ZedGraph.dll.config maps them here. They draw nothing: the box is not
 * shown while dragging, and the zoom still happens when the button is released.
 */

void *CreatePen(int style, int width, int color)
{
	return (void *)1;
}

int DeleteObject(void *obj)
{
	return 1;
}

void *GetStockObject(int index)
{
	return (void *)1;
}

int Rectangle(void *dc, int left, int top, int right, int bottom)
{
	return 1;
}

void *SelectObject(void *dc, void *obj)
{
	return (void *)1;
}

int SetBkColor(void *dc, int color)
{
	return 0;
}

int SetROP2(void *dc, int drawMode)
{
	return 0;
}
