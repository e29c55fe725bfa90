/*
 * Stand-in for the native desktop's tsRLSSU.dll: display_rls_window showed the desktop's own
 * record-level security window for a company data folder. The desktop is not here, so there is no
 * window to show and the call returns.
 */
void display_rls_window(const char *connection)
{
    (void)connection;
}
