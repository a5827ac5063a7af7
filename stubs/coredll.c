/* Stand-in for Windows CE's coredll.dll: the two calls Dweller makes. There is no list view
   window to style here, so both answer 0. Built with gcc into libcoredll.so. */
void *GetCapture(void)
{
	return 0;
}

int SendMessage(void *hWnd, unsigned int msg, int wParam, int lParam)
{
	return 0;
}
