/* Stands in for pfctoc.h; not the real plugin. */
