/* Shared by the stand-ins in stubs/: the stand-in radio's presence, chip and device path. */
int radio_present(void);
int radio_is_st(void);
const char *radio_path(void);
