/*
 * libgdiplus の印刷文字位置の代替 (stand-in): LD_PRELOAD で読み込む共有ライブラリ。
 * Debian の libgdiplus 6.1 (Pango 版) は DrawString の位置を PageUnit から印刷面の単位 (ポイント) に
 * 換算しない (線は換算する)。既定の PageUnit (Display, 1/100 インチ) で描く印刷では、文字だけが
 * 1/0.72 倍の位置に出て、ページの下端 (842 ポイント) より下の行が印刷されない。
 * ここでは印刷面 (cairo の PostScript / PDF サーフェス) に文字を描く pango_cairo_show_layout の
 * 描画位置を 1/100 インチからポイントに換算 (0.72 倍) してから本来の関数に渡す。
 * 画面やビットマップ (印刷プレビュー) への描画はそのまま渡す。
 * ビルド (start が行う): gcc -O2 -shared -fPIC -o bin/textshim.so textshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>

#define D_CAIRO_SURFACE_TYPE_PDF	1
#define D_CAIRO_SURFACE_TYPE_PS		2
#define D_DISPLAY_TO_POINT			0.72	/* 1/100 インチ → ポイント */

void pango_cairo_show_layout(void *p_Cairo, void *p_Layout)
{
	static void (*real_show_layout)(void *, void *);
	static void *(*get_target)(void *);
	static int (*get_type)(void *);
	static void (*get_current_point)(void *, double *, double *);
	static void (*move_to)(void *, double, double);
	double dX, dY;
	int nType;

	if (!real_show_layout) {
		real_show_layout = dlsym(RTLD_NEXT, "pango_cairo_show_layout");
		get_target = dlsym(RTLD_DEFAULT, "cairo_get_target");
		get_type = dlsym(RTLD_DEFAULT, "cairo_surface_get_type");
		get_current_point = dlsym(RTLD_DEFAULT, "cairo_get_current_point");
		move_to = dlsym(RTLD_DEFAULT, "cairo_move_to");
	}
	nType = get_type(get_target(p_Cairo));
	if (nType == D_CAIRO_SURFACE_TYPE_PDF || nType == D_CAIRO_SURFACE_TYPE_PS) {
		get_current_point(p_Cairo, &dX, &dY);
		move_to(p_Cairo, dX * D_DISPLAY_TO_POINT, dY * D_DISPLAY_TO_POINT);
	}
	real_show_layout(p_Cairo, p_Layout);
}
